using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TEPCommonUI.Tests
{
	/// <summary>
	/// The progress dialog runs on its own thread, so the test reads it and presses its Cancel
	/// button on that thread.
	/// </summary>
	public class ProgressBarTests
	{
		/// <summary>
		/// Waits until every dialog's thread has finished closing it.
		/// </summary>
		private static bool AllClosed()
		{
			return SpinWait.SpinUntil(() => 0 == Application.OpenForms.Count, 5000);
		}

		[Fact]
		public void IncrementsShowAndReportCancelAndCloseEndsTheDialog()
		{
			ProgressBar progress = new ProgressBar();
			Form dialog = Application.OpenForms[0];
			string sLabel = "Copying";
			bool bOpCancel = true;
			// The label is changed only on the dialog's own thread.
			bool bCrossThread = false;
			Label label = ConnectionTests.Find<Label>(dialog, "ProgresLabel");
			label.TextChanged += delegate { bCrossThread |= label.InvokeRequired; };

			Assert.False(progress.ShowProgressIncrement(ref sLabel, 10));
			Assert.False(progress.ShowProgressIncrementEx(ref sLabel, 20, ref bOpCancel));
			Assert.False(bOpCancel);
			string sShown = null;
			dialog.Invoke((MethodInvoker)delegate
			{
				sShown = label.Text + " " +
					ConnectionTests.Find<System.Windows.Forms.ProgressBar>(dialog, "ctProgressBar").Value;
				ConnectionTests.Find<Button>(dialog, "btCancel").PerformClick();
			});
			Assert.Equal("Copying 20", sShown);
			Assert.False(bCrossThread);
			Assert.True(progress.ShowProgressIncrement(ref sLabel, 30));
			Assert.True(progress.ShowProgressIncrementEx(ref sLabel, 40, ref bOpCancel));
			Assert.True(bOpCancel);
			progress.CloseProgressDialog();
			Assert.True(AllClosed());

			ProgressBar other = new ProgressBar();
			Assert.Equal(1, Application.OpenForms.Count);
			other.CloseProgressDialog();
			Assert.True(AllClosed());
		}
	}
}
