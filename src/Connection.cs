/*
 * COM-visible entry points that prefill TEPDialog's static fields, show the dialog modally in one
 * of its three modes, and copy the accepted values back into the caller's ref parameters. Each
 * returns true for any result but Cancel and disposes the dialog itself.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TEPCommonUI
{
	/// <summary>
	/// Summary description for Connection.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Connection
	{
		public Connection()
		{
		}

        /// <summary>
        /// A non-empty incoming value overwrites the stored one, while an empty string keeps the
        /// value from an earlier dialog. The ref parameters are nulled first, so they come back
        /// null on cancel.
        /// </summary>
        public bool GetTEPUsernamePassword(ref string pUserName, ref string pPswd, 
                                           string   sDeviceName, string sDeviceLockedDate, 
                                           string   sExpiryDate)
        {
            if("" != pUserName)
            {
                TEPDialog.m_sUserName = pUserName;
            }
            if("" != pPswd)
            {
                TEPDialog.m_sPassword = pPswd;
            }
            pUserName = null;
            pPswd = null;
            TEPDialog.m_sDeviceLockedDt = sDeviceLockedDate;
            TEPDialog.m_sExpiryDt = sExpiryDate;
            TEPDialog.m_sDeviceName = sDeviceName;
            TEPDialog TEPDlg = new TEPDialog(EnableMethod.TEPMethod);
            if(DialogResult.Cancel != TEPDlg.ShowDialog())
            {
                pUserName = TEPDialog.m_sUserName;
                pPswd = TEPDialog.m_sPassword;
                // A form shown with ShowDialog is not disposed when it closes, so both paths
                // dispose it.
                TEPDlg.Dispose();
                return true;
            }
            else
            {
                TEPDlg.Dispose();
                return false;
            }
        }

        public bool GetGlobalSigLocation(ref string sLocation, string sDeviceName, string sDeviceLockedDate, string sExpiryDate)
        {
            // Passing an empty username clears m_sUserName; sLocation prefills the location box
            // and is nulled before the dialog runs.
            TEPDialog.SetupTEPDialog("",sDeviceLockedDate, sDeviceName, sExpiryDate, sLocation);
            sLocation = null;
            TEPDialog TEPDlg = new TEPDialog(EnableMethod.GlobalSigMethod);

            if(DialogResult.Cancel != TEPDlg.ShowDialog())
            {
                sLocation = TEPDialog.m_sLocation;
                TEPDlg.Dispose();
                return true;
            }
            else
            {
                TEPDlg.Dispose();
                return false;
            }

        }
        /// <summary>
        /// The ref values are not nulled, so on cancel they come back unchanged. On success, the
        /// mode not chosen comes back as empty strings, and the incoming password never reaches the
        /// dialog.
        /// </summary>
        public bool EnableByAnyMethod(ref string sLocation, ref string sUsername, ref string sPasswd, string sDeviceName, string sDeviceLockedDate, string sExpiryDate)
        {
            TEPDialog.SetupTEPDialog(sUsername,sDeviceLockedDate, sDeviceName, sExpiryDate, sLocation);

            TEPDialog TEPDlg = new TEPDialog(EnableMethod.AnyMethod);
            if(DialogResult.Cancel != TEPDlg.ShowDialog())
            {
                sLocation = TEPDialog.m_sLocation;
                sUsername = TEPDialog.m_sUserName;
                sPasswd   = TEPDialog.m_sPassword;
                TEPDlg.Dispose();
                return true;
            }
            else
            {
                TEPDlg.Dispose();
                return false;
            }
        }
	}
}
