using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace TEPCommonUI
{
	/// <summary>
	/// Summary description for ProgressDialog.
	/// </summary>
	public class ProgressDialog : System.Windows.Forms.Form
	{
        #region Control declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar ctProgressBar;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label ProgresLabel;
        private System.Windows.Forms.Label LbStatus;
        private System.ComponentModel.BackgroundWorker BGWorker;
        private ManualResetEvent ShownEvent = new ManualResetEvent(false);
        #endregion

        #region Client code

        /// <summary>
        /// Initialises the progress form; the caller starts it with CreateDlg.
        /// </summary>
        public ProgressDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Shown += new System.EventHandler(this.OnShown);
		}

        /// <summary>
        /// Shows the dialog from a BackgroundWorker thread, so this call returns without blocking
        /// while the dialog runs; it waits only until the dialog is shown, so that later calls can
        /// be handed to the dialog's thread.
        /// </summary>
        public void CreateDlg()
        {
            BGWorker.RunWorkerAsync();
            this.ShownEvent.WaitOne();
            return;
        }
        /// <summary>
        /// Sets the label and bar on the dialog's thread; nPercentdone must fall within the bar's
        /// range (default 0 to 100) or the ProgressBar setter throws.
        /// </summary>
        public void  UpdateProgress(ref string sLabel, int nPercentdone)
        {
            // The controls belong to the dialog's thread, so a call from another thread runs there.
            if(this.InvokeRequired)
            {
                string sText = sLabel;
                this.Invoke((MethodInvoker)delegate { this.UpdateProgress(ref sText, nPercentdone); });
                return;
            }
            this.ProgresLabel.Text = sLabel;
            ctProgressBar.Value = nPercentdone;
        }
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
            this.ctProgressBar = new System.Windows.Forms.ProgressBar();
            this.btCancel = new System.Windows.Forms.Button();
            this.ProgresLabel = new System.Windows.Forms.Label();
            this.LbStatus = new System.Windows.Forms.Label();
            this.BGWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // ctProgressBar
            // 
            this.ctProgressBar.Location = new System.Drawing.Point(12, 45);
            this.ctProgressBar.Name = "ctProgressBar";
            this.ctProgressBar.Size = new System.Drawing.Size(373, 25);
            this.ctProgressBar.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(407, 45);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(85, 25);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // ProgresLabel
            // 
            this.ProgresLabel.AutoSize = true;
            this.ProgresLabel.Location = new System.Drawing.Point(49, 19);
            this.ProgresLabel.Name = "ProgresLabel";
            this.ProgresLabel.Size = new System.Drawing.Size(61, 13);
            this.ProgresLabel.TabIndex = 2;
            this.ProgresLabel.Text = "Initializing...";
            // 
            // LbStatus
            // 
            this.LbStatus.AutoSize = true;
            this.LbStatus.Location = new System.Drawing.Point(11, 19);
            this.LbStatus.Name = "LbStatus";
            this.LbStatus.Size = new System.Drawing.Size(40, 13);
            this.LbStatus.TabIndex = 3;
            this.LbStatus.Text = "Status:";
            // 
            // BGWorker
            // 
            this.BGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackGroundThread);
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(510, 91);
            this.Controls.Add(this.LbStatus);
            this.Controls.Add(this.ProgresLabel);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.ctProgressBar);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDialog";
            this.Text = " Enabling your device";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region Event handlers
        /// <summary>
        /// Only records the cancel request; the work continues until a caller polls DialogResult
        /// through ProgressBar.
        /// </summary>
        private void OnCancel(object sender, System.EventArgs e)
        {
            this.ProgresLabel.Text = "Cancelling...";
            this.DialogResult = DialogResult.Cancel;
            return;
        }
        private void OnShown(object sender, System.EventArgs e)
        {
            this.ShownEvent.Set();
        }
        /// <summary>
        /// Runs on the worker thread; ShowDialog blocks here until the form closes.
        /// </summary>
        private void BackGroundThread(object sender, DoWorkEventArgs e)
        {
            this.ShowDialog();
            return;
        }
        #endregion
    }
}
