/*
 * Modal, always-on-top dialog that collects either an account username and password or the path of
 * a signature file, depending on the EnableMethod it is built with. Callers put input into the
 * public static fields first, directly or through SetupTEPDialog. The constructor copies those
 * fields into the controls, ConnectGW_Bt_Click writes the accepted values back, and the caller
 * reads them once ShowDialog returns anything but Cancel. The radio-button and text-change
 * handlers keep the two modes' fields apart and decide whether Connect is enabled, while a
 * two-minute timer, restarted on every edit, cancels the dialog when it runs out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using TEPCommonUI.Properties;

namespace TEPCommonUI {
    /// <summary>
    /// Chooses what the dialog offers: TEPMethod locks it to username and password, GlobalSigMethod
    /// to a signature file, and AnyMethod lets the user switch between the two radio buttons.
    /// </summary>
    public enum EnableMethod {
        TEPMethod   = 0,
        GlobalSigMethod = 1,
        AnyMethod       = 2
    };

    /// <summary>
    /// Summary description for TEPDialog.
    /// </summary>
    public class TEPDialog : System.Windows.Forms.Form  {
        #region Public Member Declaration
        /// <summary>
        /// Static, so shared by every instance and by Connection; a value left by one dialog is
        /// still there for the next one unless something overwrites it.
        /// </summary>
        static public string m_sUserName;
        static public string m_sDeviceLockedDt;
        static public string m_sExpiryDt;
        static public string m_sPassword;
        static public string m_sLocation;
        static public string m_sDeviceName;
        #endregion

        #region Controls Declared
		/// <summary>
		/// Required designer variable.
		/// </summary>		
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Browse_Bt;
        private System.Windows.Forms.Button Cancel_Bt;
        private System.Windows.Forms.Button ConnectGW_Bt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton GlobalSig_Rb;
        private System.Windows.Forms.RadioButton TestEnablement_Rb;
        private System.Windows.Forms.TextBox UserName_Tb;
        private System.Windows.Forms.TextBox Password_Tb;
        private System.Windows.Forms.TextBox Location_Tb;
        private System.Windows.Forms.Label WebSite_Lb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer TimeOutTimer;
        private System.Windows.Forms.Label Web_ForgotPsw_lb;
		#endregion

		#region Client Code

		/// <summary>
		/// Stores every input but the password, which keeps whatever m_sPassword already holds;
		/// call it before the constructor, which reads these fields.
		/// </summary>
		public static void SetupTEPDialog(string sUserName,string sDevLockDate, string sDevName, string sExpiryDate, string sSigLoc)
		{
			m_sUserName = sUserName;
			m_sDeviceLockedDt = sDevLockDate;
			m_sDeviceName = sDevName;
            m_sExpiryDt = sExpiryDate;
            m_sLocation = sSigLoc;
		}

        public TEPDialog ()
        {
            InitializeComponent();
            return;
        }

        public TEPDialog(EnableMethod bMethod)
        {
            InitializeComponent();
            
            // Checking a radio button or setting text in SetupDialogUI fires the CheckedChanged
            // and TextChanged handlers, so they already run here, before the timer is started.
            this.SetupDialogUI(bMethod);

            this.Text = "Developer Mode  Locked - " + m_sDeviceName;
            
            // 120000 ms is two minutes; each edit in a text box stops and restarts this countdown.
            this.TimeOutTimer.Interval = 120000;
            this.TimeOutTimer.Start();

            // Unlike the TextChanged handlers, this only checks that the location is non-empty,
            // not that the file exists, so a prefilled path to a missing file still enables
            // Connect.
            if((this.UserName_Tb.Text.Length != 0 && this.Password_Tb.Text.Length != 0) ||
                (this.Location_Tb.Text.Length != 0))
            {
                this.ConnectGW_Bt.Enabled = true;
            }
            else
            {
                this.ConnectGW_Bt.Enabled = false;
            }
            this.StartPosition = FormStartPosition.CenterScreen;
            return;
        }

        /// <summary>
        /// In the two fixed modes the other mode's radio button and fields are disabled. With
        /// AnyMethod, account mode starts checked, both radio buttons stay enabled and nothing is
        /// prefilled from the static fields.
        /// </summary>
        private void SetupDialogUI(EnableMethod bMethod)
        {
            if(EnableMethod.GlobalSigMethod == bMethod)
            {
                // Checking this fires GlobalSig_Rb_CheckedChanged, which enables the location
                // controls and empties the account fields before the stored location is filled in.
                this.GlobalSig_Rb.Checked = true;
                this.Location_Tb.Text = m_sLocation;
                
            }
            else
            {
                this.TestEnablement_Rb.Checked = true;
                this.Location_Tb.Enabled = false;
                this.Browse_Bt.Enabled = false;
             }

            if(EnableMethod.AnyMethod != bMethod)
            {
                this.UserName_Tb.Text = m_sUserName;
                this.Password_Tb.Text = m_sPassword;
                
                if(!this.TestEnablement_Rb.Checked)
                {
                    // Reached only in GlobalSigMethod: the account fields just filled from
                    // m_sUserName and m_sPassword are emptied again and locked.
                    this.UserName_Tb.Enabled = false;
                    this.Password_Tb.Enabled = false;
                    this.UserName_Tb.Text = "";
                    this.Password_Tb.Text = "";
                    
                    this.TestEnablement_Rb.Enabled = false;
                }    
                if(!this.GlobalSig_Rb.Checked)
                {
                    this.Location_Tb.Enabled = false;
                    this.GlobalSig_Rb.Enabled = false;
                    this.GlobalSig_Rb.Text = "";
                    this.Browse_Bt.Enabled = false;
                }
            }
            else
            {
                this.TestEnablement_Rb.Enabled = true;
                this.GlobalSig_Rb.Enabled = true;
            }
            return;
        }

        /// <summary>
        /// Only one of the two blocks below acts, because the radio buttons exclude each other.
        /// Setting DialogResult closes the modal form, and the fields of the unused mode are stored
        /// as empty strings, so the caller can tell which mode was accepted.
        /// </summary>
        private void ConnectGW_Bt_Click(object sender, EventArgs e)
        {
            this.TimeOutTimer.Stop();
            if(!this.TestEnablement_Rb.Checked)
            {
                // Shows a message without returning; the account block below is then skipped
                // because signature-file mode is checked.
                if(this.Location_Tb.Text == "")
                {
                    MessageBox.Show("Enter location value");
                    this.Location_Tb.Focus();
                }
                else
                {
                    // The path must name an existing file; a directory or a missing file keeps the
                    // dialog open.
                    if(System.IO.File.Exists(this.Location_Tb.Text))
                    {
                        m_sUserName = "";
                        m_sPassword = "";
                        m_sLocation = this.Location_Tb.Text;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Source file path is invalid.");
                        this.Location_Tb.Focus();
                        return;
                    }

                }
            }

            if(!this.GlobalSig_Rb.Checked)
            {
                if (this.UserName_Tb.Text == "" ||
                    this.Password_Tb.Text == "")
                {
                    MessageBox.Show("Enter username/password");
                    return;
                }
                
                m_sUserName = this.UserName_Tb.Text;
                m_sPassword = this.Password_Tb.Text;
                m_sLocation = "";

                this.DialogResult = DialogResult.OK;
            }
        }

        private void Browse_Bt_Click(object sender, EventArgs e)
        {
			
			// Falls back to the root of C: unless the stored location names an existing directory;
			// a path to a file fails Directory.Exists and also falls back.
			string  sInitialDir = "c:\\";
			
			if(m_sLocation != "") 
			{
				if(m_sLocation != null && Directory.Exists(m_sLocation))
				{
					sInitialDir = m_sLocation;
				}
			}

			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = sInitialDir;
			openFileDialog1.Filter = "Signature files (*.sig)|*.sig";
			openFileDialog1.FilterIndex = 2;
			openFileDialog1.RestoreDirectory =true;
			if(openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				// Setting the text fires Location_Tb_TextChanged, which enables Connect once the
				// chosen file exists.
				this.Location_Tb.Text = openFileDialog1.FileName;
			}
        }

        private void Cancel_Bt_Click(object sender, System.EventArgs e)
        {
            this.TimeOutTimer.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the account registration web page through the shell, so the system's default
        /// handler for the address is used.
        /// </summary>
        private void Website_Lb_Click(object sender, EventArgs e)
        {
            Process process = new Process();

            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = "https://devportal.example/devnet/registration.jsp";

            process.Start();
        }


        /// <summary>
        /// Runs on both check and uncheck. On check, the location is emptied so that a path left
        /// from the other mode cannot keep Connect enabled.
        /// </summary>
        private void TestEnablement_Rb_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bEnable = this.TestEnablement_Rb.Checked;

            this.UserName_Tb.Enabled = bEnable;
            this.Password_Tb.Enabled = bEnable;

            if(bEnable)
            {
                this.Location_Tb.Text = "";
            }
        }

        /// <summary>
        /// Mirrors TestEnablement_Rb_CheckedChanged: on check, it empties the account fields for
        /// the same reason.
        /// </summary>
        private void GlobalSig_Rb_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bEnable = this.GlobalSig_Rb.Checked;
            
            this.Location_Tb.Enabled = bEnable;
            this.Browse_Bt.Enabled = bEnable;

            if(bEnable)
            {
                this.UserName_Tb.Text = "";
                this.Password_Tb.Text = "";
            }

        }

        /// <summary>
        /// Fires only when no edit has restarted the timer for the full interval; the outcome is
        /// the same as pressing Cancel.
        /// </summary>
        private void TimeOutTimer_Tick(object sender, System.EventArgs e)
        {
            this.TimeOutTimer.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Stop then Start resets the countdown. Connect is enabled when both account fields are
        /// non-empty or the location names an existing file. For example, username "a" with an
        /// empty password and an empty location disables it.
        /// </summary>
        private void UserName_Tb_TextChanged(object sender, System.EventArgs e)
        {
            this.TimeOutTimer.Stop();
            if((this.UserName_Tb.Text.Length != 0 && this.Password_Tb.Text.Length != 0) ||
                (System.IO.File.Exists(this.Location_Tb.Text)))
            {
                this.ConnectGW_Bt.Enabled = true;
            }
            else
            {
                this.ConnectGW_Bt.Enabled = false;
            }
            this.TimeOutTimer.Start();
        }

        private void Password_Tb_TextChanged(object sender, System.EventArgs e)
        {
            this.TimeOutTimer.Stop();
            if((this.UserName_Tb.Text.Length != 0 && this.Password_Tb.Text.Length != 0) ||
                (System.IO.File.Exists(this.Location_Tb.Text)))
            {
                this.ConnectGW_Bt.Enabled = true;
            }
            else
            {
                this.ConnectGW_Bt.Enabled = false;
            }
            this.TimeOutTimer.Start();
        }

        /// <summary>
        /// Same rule and timer reset as UserName_Tb_TextChanged, applied when the location changes.
        /// </summary>
        private void Location_Tb_TextChanged(object sender, System.EventArgs e)
        {
            this.TimeOutTimer.Stop();
            if((this.UserName_Tb.Text.Length != 0 && this.Password_Tb.Text.Length != 0) ||
                (System.IO.File.Exists(this.Location_Tb.Text)))
            {
                this.ConnectGW_Bt.Enabled = true;
            }
            else
            {
                this.ConnectGW_Bt.Enabled = false;
            }
            this.TimeOutTimer.Start();
        }
        private void Web_ForgotPsw_lb_Click(object sender, EventArgs e)
        {
            Process process = new Process();

            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = "https://devportal.example/devnet/forgotPassword.jsp";

            process.Start();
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
                if(components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEPDialog));
            this.Browse_Bt = new System.Windows.Forms.Button();
            this.Cancel_Bt = new System.Windows.Forms.Button();
            this.ConnectGW_Bt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GlobalSig_Rb = new System.Windows.Forms.RadioButton();
            this.TestEnablement_Rb = new System.Windows.Forms.RadioButton();
            this.UserName_Tb = new System.Windows.Forms.TextBox();
            this.Password_Tb = new System.Windows.Forms.TextBox();
            this.Location_Tb = new System.Windows.Forms.TextBox();
            this.WebSite_Lb = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TimeOutTimer = new System.Windows.Forms.Timer(this.components);
            this.Web_ForgotPsw_lb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Browse_Bt
            // 
            this.Browse_Bt.Location = new System.Drawing.Point(401, 170);
            this.Browse_Bt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Browse_Bt.Name = "Browse_Bt";
            this.Browse_Bt.Size = new System.Drawing.Size(63, 23);
            this.Browse_Bt.TabIndex = 6;
            this.Browse_Bt.Text = "Bro&wse...";
            this.Browse_Bt.UseVisualStyleBackColor = true;
            this.Browse_Bt.Click += new System.EventHandler(this.Browse_Bt_Click);
            // 
            // Cancel_Bt
            // 
            this.Cancel_Bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Bt.Location = new System.Drawing.Point(395, 203);
            this.Cancel_Bt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Cancel_Bt.Name = "Cancel_Bt";
            this.Cancel_Bt.Size = new System.Drawing.Size(69, 23);
            this.Cancel_Bt.TabIndex = 7;
            this.Cancel_Bt.Text = "Cancel";
            this.Cancel_Bt.UseVisualStyleBackColor = true;
            this.Cancel_Bt.Click += new System.EventHandler(this.Cancel_Bt_Click);
            // 
            // ConnectGW_Bt
            // 
            this.ConnectGW_Bt.Location = new System.Drawing.Point(317, 203);
            this.ConnectGW_Bt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ConnectGW_Bt.Name = "ConnectGW_Bt";
            this.ConnectGW_Bt.Size = new System.Drawing.Size(72, 23);
            this.ConnectGW_Bt.TabIndex = 5;
            this.ConnectGW_Bt.Text = "&Connect";
            this.ConnectGW_Bt.UseVisualStyleBackColor = true;
            this.ConnectGW_Bt.Click += new System.EventHandler(this.ConnectGW_Bt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 97);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "&Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 71);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "&Username:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 176);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "&Location:";
            // 
            // GlobalSig_Rb
            // 
            this.GlobalSig_Rb.AutoSize = true;
            this.GlobalSig_Rb.Location = new System.Drawing.Point(36, 145);
            this.GlobalSig_Rb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GlobalSig_Rb.Name = "GlobalSig_Rb";
            this.GlobalSig_Rb.Size = new System.Drawing.Size(89, 17);
            this.GlobalSig_Rb.TabIndex = 0;
            this.GlobalSig_Rb.Text = "&Signature File";
            this.GlobalSig_Rb.UseVisualStyleBackColor = true;
            this.GlobalSig_Rb.CheckedChanged += new System.EventHandler(this.GlobalSig_Rb_CheckedChanged);
            // 
            // TestEnablement_Rb
            // 
            this.TestEnablement_Rb.AutoSize = true;
            this.TestEnablement_Rb.Location = new System.Drawing.Point(36, 40);
            this.TestEnablement_Rb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TestEnablement_Rb.Name = "TestEnablement_Rb";
            this.TestEnablement_Rb.Size = new System.Drawing.Size(111, 17);
            this.TestEnablement_Rb.TabIndex = 0;
            this.TestEnablement_Rb.Text = "&Brew MP Account";
            this.TestEnablement_Rb.UseVisualStyleBackColor = true;
            this.TestEnablement_Rb.CheckedChanged += new System.EventHandler(this.TestEnablement_Rb_CheckedChanged);
            // 
            // UserName_Tb
            // 
            this.UserName_Tb.Location = new System.Drawing.Point(125, 66);
            this.UserName_Tb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UserName_Tb.Name = "UserName_Tb";
            this.UserName_Tb.Size = new System.Drawing.Size(339, 20);
            this.UserName_Tb.TabIndex = 1;
            this.UserName_Tb.TextChanged += new System.EventHandler(this.UserName_Tb_TextChanged);
            // 
            // Password_Tb
            // 
            this.Password_Tb.Location = new System.Drawing.Point(125, 94);
            this.Password_Tb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Password_Tb.Name = "Password_Tb";
            this.Password_Tb.PasswordChar = '*';
            this.Password_Tb.Size = new System.Drawing.Size(339, 20);
            this.Password_Tb.TabIndex = 3;
            this.Password_Tb.TextChanged += new System.EventHandler(this.Password_Tb_TextChanged);
            // 
            // Location_Tb
            // 
            this.Location_Tb.Location = new System.Drawing.Point(125, 172);
            this.Location_Tb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Location_Tb.Name = "Location_Tb";
            this.Location_Tb.Size = new System.Drawing.Size(264, 20);
            this.Location_Tb.TabIndex = 4;
            this.Location_Tb.TextChanged += new System.EventHandler(this.Location_Tb_TextChanged);
            // 
            // WebSite_Lb
            // 
            this.WebSite_Lb.AutoSize = true;
            this.WebSite_Lb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WebSite_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebSite_Lb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.WebSite_Lb.Location = new System.Drawing.Point(125, 123);
            this.WebSite_Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.WebSite_Lb.Name = "WebSite_Lb";
            this.WebSite_Lb.Size = new System.Drawing.Size(81, 13);
            this.WebSite_Lb.TabIndex = 8;
            this.WebSite_Lb.Text = "Create Account";
            this.WebSite_Lb.Click += new System.EventHandler(this.Website_Lb_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 15);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Enable Developer Mode via:";
            // 
            // TimeOutTimer
            // 
            this.TimeOutTimer.Interval = 120000;
            this.TimeOutTimer.Tick += new System.EventHandler(this.TimeOutTimer_Tick);
            // 
            // Web_ForgotPsw_lb
            // 
            this.Web_ForgotPsw_lb.AutoSize = true;
            this.Web_ForgotPsw_lb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Web_ForgotPsw_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Web_ForgotPsw_lb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Web_ForgotPsw_lb.Location = new System.Drawing.Point(226, 123);
            this.Web_ForgotPsw_lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Web_ForgotPsw_lb.Name = "Web_ForgotPsw_lb";
            this.Web_ForgotPsw_lb.Size = new System.Drawing.Size(92, 13);
            this.Web_ForgotPsw_lb.TabIndex = 9;
            this.Web_ForgotPsw_lb.Text = "Forgot Password?";
            this.Web_ForgotPsw_lb.Click += new System.EventHandler(this.Web_ForgotPsw_lb_Click);
            // 
            // TEPDialog
            // 
            this.AcceptButton = this.ConnectGW_Bt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Bt;
            this.ClientSize = new System.Drawing.Size(503, 238);
            this.Controls.Add(this.Web_ForgotPsw_lb);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.WebSite_Lb);
            this.Controls.Add(this.Location_Tb);
            this.Controls.Add(this.Password_Tb);
            this.Controls.Add(this.UserName_Tb);
            this.Controls.Add(this.TestEnablement_Rb);
            this.Controls.Add(this.GlobalSig_Rb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ConnectGW_Bt);
            this.Controls.Add(this.Cancel_Bt);
            this.Controls.Add(this.Browse_Bt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TEPDialog";
            this.Text = "Develeper Mode  Locked";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
