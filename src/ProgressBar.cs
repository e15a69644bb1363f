/*
 * COM-visible wrapper that keeps one ProgressDialog running on its own thread, passes label and
 * percentage updates to it, and reports whether the user pressed Cancel.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TEPCommonUI
{
	/// <summary>
	/// Summary description for ProgressBar.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ProgressBar
	{
        #region Data members and control declarations

        private ProgressDialog ProgressDLG;

        #endregion
        #region Client code

        /// <summary>
        /// The field is always null in a new instance, so here the dialog is created, shown and set
        /// to "Initializing..." at 0 percent.
        /// </summary>
        public ProgressBar()
		{
            if(null == ProgressDLG)
            {
                ProgressDLG = new ProgressDialog();
                ProgressDLG.CreateDlg();
                string sInit = "Initializing...";
                ProgressDLG.UpdateProgress(ref sInit, 0);
            }
        }

        /// <summary>
        /// Returns true once cancelled and false after an update; nPercentdone must lie within the
        /// bar's range, 0 to 100 by default.
        /// </summary>
        public bool ShowProgressIncrement(ref string sLabel, int nPercentdone)
        {
            if(null == ProgressDLG)
            {
                ProgressDLG = new ProgressDialog();
                ProgressDLG.CreateDlg();
            }

            // Cancel is read from the dialog's DialogResult, which OnCancel sets; the caller must
            // poll this to see it. A cancelled dialog has closed, so it is not updated any more.
            if(DialogResult.Cancel == ProgressDLG.DialogResult)
            {
                return true;
            }
            ProgressDLG.UpdateProgress(ref sLabel, nPercentdone);
            return false;
        }

        /// <summary>
        /// The reference is kept after closing, so later calls do not create a new dialog.
        /// </summary>
        public void CloseProgressDialog()
        {
            if(ProgressDLG != null)
            {
                ProgressDLG.Close();
            }
            return;
        }

        /// <summary>
        /// Same as ShowProgressIncrement, except the cancel state is also written to bOpCancel,
        /// which is reset to false on every call.
        /// </summary>
        public bool ShowProgressIncrementEx(ref string sLabel, int nPercentdone, ref bool bOpCancel)
        {
            bOpCancel = false;
            if(null == ProgressDLG)
            {
                ProgressDLG = new ProgressDialog();
                ProgressDLG.CreateDlg();
            }
            if(DialogResult.Cancel == ProgressDLG.DialogResult)
            {
                bOpCancel = true;
                return bOpCancel;
            }
            ProgressDLG.UpdateProgress(ref sLabel, nPercentdone);
            return bOpCancel;
        }

        #endregion

    }
}
