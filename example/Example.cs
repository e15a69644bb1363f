/*
 * Runs one TEPCommonUI job named by the first argument and prints the returned flag and each ref
 * string. The three Connection jobs share the device constants and seed their ref strings from the
 * second argument or from empty strings. The progress job steps a ProgressBar, closes it, then
 * waits for all forms to go. A missing or unknown job prints usage and exits with 1, every other
 * path with 0.
 */
using System;
using System.Threading;
using TEPCommonUI;

namespace Example
{
	/// <summary>
	/// Calls one job of TEPCommonUI, named by the first argument, and prints what came back.
	/// </summary>
	public class Example
	{
		private const string sDeviceName = "Sample Device";
		private const string sDeviceLockedDate = "2026-01-01";
		private const string sExpiryDate = "2026-12-31";

		[STAThread]
		public static int Main(string[] args)
		{
			// Missing arguments become empty strings, so running with no arguments reaches the
			// usage branch instead of throwing.
			string sJob = args.Length > 0 ? args[0] : "";
			string sValue = args.Length > 1 ? args[1] : "";
			Connection connection = new Connection();

			if("account" == sJob)
			{
				string sUserName = sValue;
				string sPassword = "";
				bool bResult = connection.GetTEPUsernamePassword(ref sUserName, ref sPassword, sDeviceName, sDeviceLockedDate, sExpiryDate);
				Console.WriteLine("GetTEPUsernamePassword: " + bResult + ", username=" + Show(sUserName) + ", password=" + Show(sPassword));
			}
			else if("signature" == sJob)
			{
				string sLocation = sValue;
				bool bResult = connection.GetGlobalSigLocation(ref sLocation, sDeviceName, sDeviceLockedDate, sExpiryDate);
				Console.WriteLine("GetGlobalSigLocation: " + bResult + ", location=" + Show(sLocation));
			}
			else if("any" == sJob)
			{
				string sLocation = "";
				string sUserName = "";
				string sPassword = "";
				bool bResult = connection.EnableByAnyMethod(ref sLocation, ref sUserName, ref sPassword, sDeviceName, sDeviceLockedDate, sExpiryDate);
				Console.WriteLine("EnableByAnyMethod: " + bResult + ", location=" + Show(sLocation) + ", username=" + Show(sUserName) + ", password=" + Show(sPassword));
			}
			else if("progress" == sJob)
			{
				ProgressBar progress = new ProgressBar();
				// Eleven steps, 0 through 100 in tens, about five and a half seconds if none is
				// cancelled.
				for(int nPercentdone = 0; nPercentdone <= 100; nPercentdone += 10)
				{
					string sLabel = "Step " + nPercentdone + "%";
					Thread.Sleep(500);
					if(progress.ShowProgressIncrement(ref sLabel, nPercentdone))
					{
						Console.WriteLine("ShowProgressIncrement: True, cancelled at " + nPercentdone + "%");
						break;
					}
					Console.WriteLine("ShowProgressIncrement: False, " + sLabel);
				}
				// Reached both after a cancel break and after the last step, so the dialog is
				// always told to close.
				progress.CloseProgressDialog();
				// The dialog closes on its own thread; the program ends once it has.
				while(0 != System.Windows.Forms.Application.OpenForms.Count)
				{
					Thread.Sleep(50);
				}
			}
			else
			{
				Console.WriteLine("usage: Example.exe account [username] | signature [path] | any | progress");
				return 1;
			}
			return 0;
		}

		private static string Show(string sValue)
		{
			// Keeps null apart from empty: null prints (null), an empty string prints "".
			return null == sValue ? "(null)" : "\"" + sValue + "\"";
		}
	}
}
