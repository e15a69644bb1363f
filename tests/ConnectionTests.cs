/*
 * Tests Connection's three dialog methods the way a host program calls them. Before each call
 * WhenShown arms a WinForms timer on the test thread. The timer then ticks inside the modal
 * dialog's message loop, finds the visible TEPDialog and runs the test's action on it once. The
 * fields act, nTicks and bLeftOpen are shared between WhenShown and OnTick. A dialog still open
 * after twenty more ticks is cancelled and sets bLeftOpen, which the tests assert stays false.
 * Each test instance writes its own temporary signature file and deletes it in Dispose, giving the
 * dialogs a path that exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every dialog is found through Application.OpenForms, so only one test may run at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TEPCommonUI.Tests
{
	/// <summary>
	/// Calls Connection as a host program does and works each dialog from a timer that runs on the
	/// dialog's own message loop.
	/// </summary>
	public class ConnectionTests : IDisposable
	{
		private const string sDevice = "Test Device";
		private const string sLocked = "2026-01-01";
		private const string sExpiry = "2026-12-31";

		/// <summary>
		/// A fresh GUID name per test instance, so tests never share or clash over the file.
		/// </summary>
		private readonly string sSigFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sig");
		/// <summary>
		/// A System.Windows.Forms timer, so Tick runs on the thread that started it, here through
		/// the modal dialog's message loop.
		/// </summary>
		private readonly Timer driver = new Timer();
		private readonly Connection connection = new Connection();
		private Action<Form> act;
		private int nTicks;
		private bool bLeftOpen;

		public ConnectionTests()
		{
			File.WriteAllText(this.sSigFile, "signature");
			// At 100 ms, the 20-tick limit in OnTick comes to about two seconds.
			this.driver.Interval = 100;
			this.driver.Tick += this.OnTick;
		}

		public void Dispose()
		{
			this.driver.Dispose();
			File.Delete(this.sSigFile);
		}

		/// <summary>
		/// Runs act on the next dialog once it shows; a dialog still open two seconds later is
		/// cancelled and reported through bLeftOpen.
		/// </summary>
		private void WhenShown(Action<Form> act)
		{
			this.act = act;
			// Reset so each call within one test gets its own single run of act; bLeftOpen is not
			// reset, so one stuck dialog fails the whole test.
			this.nTicks = 0;
			// Started here, on the thread that then shows the dialog and runs its message loop.
			this.driver.Start();
		}

		private void OnTick(object sender, EventArgs e)
		{
			// Ticks before the dialog is visible find nothing and do not count toward the limit.
			foreach(Form form in Application.OpenForms)
			{
				if(form is TEPDialog && form.Visible)
				{
					this.nTicks++;
					// Tick 1 runs act, ticks 2 to 20 do nothing, and from tick 21 the dialog is
					// cancelled on every tick until it closes.
					if(1 == this.nTicks)
					{
						this.act(form);
					}
					else if(20 < this.nTicks)
					{
						this.bLeftOpen = true;
						// Setting DialogResult on a modal form ends ShowDialog, so the Connection
						// call returns.
						form.DialogResult = DialogResult.Cancel;
					}
					return;
				}
			}
		}

		internal static T Find<T>(Form form, string sName) where T : Control
		{
			// Searches nested controls too; a name that no longer exists gives an empty array and
			// the index throws, failing the test.
			return (T)form.Controls.Find(sName, true)[0];
		}

		private static void Click(Form form, string sName)
		{
			Find<Button>(form, sName).PerformClick();
		}

		[Fact]
		public void AccountDialogReturnsTypedCredentials()
		{
			this.WhenShown(form =>
			{
				Find<TextBox>(form, "UserName_Tb").Text = "alice";
				Find<TextBox>(form, "Password_Tb").Text = "secret";
				Click(form, "ConnectGW_Bt");
			});
			string sUserName = "";
			string sPassword = "";
			bool bResult = this.connection.GetTEPUsernamePassword(ref sUserName, ref sPassword, sDevice, sLocked, sExpiry);

			Assert.False(this.bLeftOpen);
			Assert.True(bResult);
			Assert.Equal("alice", sUserName);
			Assert.Equal("secret", sPassword);
		}

		[Fact]
		public void SignatureDialogReturnsThePrefilledFile()
		{
			this.WhenShown(form => Click(form, "ConnectGW_Bt"));
			// The ref location is prefilled with the existing file, so pressing Connect without
			// typing returns that same path.
			string sLocation = this.sSigFile;
			bool bResult = this.connection.GetGlobalSigLocation(ref sLocation, sDevice, sLocked, sExpiry);

			Assert.False(this.bLeftOpen);
			Assert.True(bResult);
			Assert.Equal(this.sSigFile, sLocation);
		}

		[Fact]
		public void AnyMethodDialogReturnsOnlyTheChosenSignatureFile()
		{
			this.WhenShown(form =>
			{
				Find<TextBox>(form, "UserName_Tb").Text = "alice";
				// A user name is typed and then the signature option is chosen; the asserts check
				// that only the chosen option's value comes back and the credentials stay empty.
				Find<RadioButton>(form, "GlobalSig_Rb").Checked = true;
				Find<TextBox>(form, "Location_Tb").Text = this.sSigFile;
				Click(form, "ConnectGW_Bt");
			});
			string sLocation = "";
			string sUserName = "";
			string sPassword = "";
			bool bResult = this.connection.EnableByAnyMethod(ref sLocation, ref sUserName, ref sPassword, sDevice, sLocked, sExpiry);

			Assert.False(this.bLeftOpen);
			Assert.True(bResult);
			Assert.Equal(this.sSigFile, sLocation);
			Assert.Equal("", sUserName);
			Assert.Equal("", sPassword);
		}

		[Fact]
		public void CancelReturnsFalseAndTheDocumentedRefValues()
		{
			string sUserName = "alice";
			string sPassword = "secret";
			string sLocation = this.sSigFile;

			this.WhenShown(form => Click(form, "Cancel_Bt"));
			Assert.False(this.connection.GetTEPUsernamePassword(ref sUserName, ref sPassword, sDevice, sLocked, sExpiry));
			// On cancel the single-method calls set their ref strings to null, even though
			// non-null values went in.
			Assert.Null(sUserName);
			Assert.Null(sPassword);

			this.WhenShown(form => Click(form, "Cancel_Bt"));
			Assert.False(this.connection.GetGlobalSigLocation(ref sLocation, sDevice, sLocked, sExpiry));
			Assert.Null(sLocation);

			// The either-method dialog leaves its arguments as they came in.
			sUserName = "bob";
			sPassword = "pw";
			sLocation = this.sSigFile;
			this.WhenShown(form => Click(form, "Cancel_Bt"));
			Assert.False(this.connection.EnableByAnyMethod(ref sLocation, ref sUserName, ref sPassword, sDevice, sLocked, sExpiry));
			Assert.Equal(new[] { this.sSigFile, "bob", "pw" }, new[] { sLocation, sUserName, sPassword });
			Assert.False(this.bLeftOpen);
		}

		[Fact]
		public void ConnectIsEnabledOnlyForBothCredentialsOrAnExistingFile()
		{
			// Each entry is read right after one change: nothing, user name only, both
			// credentials, signature chosen with an empty path, a missing file, the existing file.
			List<bool> states = new List<bool>();
			this.WhenShown(form =>
			{
				Button connect = Find<Button>(form, "ConnectGW_Bt");
				states.Add(connect.Enabled);
				Find<TextBox>(form, "UserName_Tb").Text = "alice";
				states.Add(connect.Enabled);
				Find<TextBox>(form, "Password_Tb").Text = "secret";
				states.Add(connect.Enabled);
				Find<RadioButton>(form, "GlobalSig_Rb").Checked = true;
				states.Add(connect.Enabled);
				Find<TextBox>(form, "Location_Tb").Text = this.sSigFile + ".missing";
				states.Add(connect.Enabled);
				Find<TextBox>(form, "Location_Tb").Text = this.sSigFile;
				states.Add(connect.Enabled);
				Click(form, "Cancel_Bt");
			});
			string sLocation = "";
			string sUserName = "";
			string sPassword = "";
			this.connection.EnableByAnyMethod(ref sLocation, ref sUserName, ref sPassword, sDevice, sLocked, sExpiry);

			Assert.Equal(new[] { false, false, true, false, false, true }, states);
		}

		[Fact]
		public void SingleMethodDialogsDisableTheOtherOption()
		{
			List<bool> enabled = new List<bool>();
			Action<Form> record = form =>
			{
				enabled.Add(Find<RadioButton>(form, "TestEnablement_Rb").Enabled);
				enabled.Add(Find<TextBox>(form, "UserName_Tb").Enabled);
				enabled.Add(Find<RadioButton>(form, "GlobalSig_Rb").Enabled);
				enabled.Add(Find<Button>(form, "Browse_Bt").Enabled);
				Click(form, "Cancel_Bt");
			};
			string sUserName = "alice";
			string sPassword = "secret";
			string sLocation = "";

			this.WhenShown(record);
			this.connection.GetTEPUsernamePassword(ref sUserName, ref sPassword, sDevice, sLocked, sExpiry);
			this.WhenShown(record);
			this.connection.GetGlobalSigLocation(ref sLocation, sDevice, sLocked, sExpiry);
			this.WhenShown(record);
			this.connection.EnableByAnyMethod(ref sLocation, ref sUserName, ref sPassword, sDevice, sLocked, sExpiry);

			// Four values per dialog, in order: credentials option, user name box, signature
			// option, Browse button. The account dialog enables only the first two, the signature
			// dialog only the last two, and the either-method dialog all but Browse.
			Assert.Equal(new[] { true, true, false, false,  false, false, true, true,  true, true, true, false }, enabled);
		}

		[Fact]
		public void InactivityTimeoutCancelsTheDialog()
		{
			int nInterval = 0;
			this.WhenShown(form =>
			{
				// Reads the private TimeOutTimer field by reflection; renaming that field makes
				// GetField return null and the test throw.
				Timer timeout = (Timer)typeof(TEPDialog).GetField("TimeOutTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				nInterval = timeout.Interval;
				// Shortened so the test need not wait the full two minutes.
				timeout.Interval = 50;
			});
			string sUserName = "alice";
			string sPassword = "secret";

			// No button is pressed, so a false result here can only come from the shortened
			// timeout cancelling the dialog.
			Assert.False(this.connection.GetTEPUsernamePassword(ref sUserName, ref sPassword, sDevice, sLocked, sExpiry));
			// 120000 ms is the two-minute inactivity limit read before the interval was shortened.
			Assert.Equal(120000, nInterval);
			Assert.False(this.bLeftOpen);
		}
	}
}
