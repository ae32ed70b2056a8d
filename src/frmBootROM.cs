/*
 * Drives a boot-loader session through Link882's boot calls for firmware held in a hex file, while
 * sharing the serial link with the main window frmMain.CoRMain. Choosing Connect asks the user to
 * enter boot mode, disconnects the main window and opens the boot link, first at 115200 baud and
 * then at 19200. Choosing Disconnect, and closing the form, end the boot link and reconnect the
 * main window. The erase, program and verify buttons are enabled when the boot link opens and
 * disabled when it closes, and every step reports through the large status label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace Super882
{
	public class frmBootROM : System.Windows.Forms.Form
	{
		Production production = new Production();
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.TextBox txtboot;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblpercent;
		private System.Windows.Forms.ProgressBar pbprog;
		private System.Windows.Forms.Button button3;

		private System.ComponentModel.IContainer components;

		public frmBootROM()
		{
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBootROM));
			this.button4 = new System.Windows.Forms.Button();
			this.txtboot = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button10 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblpercent = new System.Windows.Forms.Label();
			this.pbprog = new System.Windows.Forms.ProgressBar();
			this.button3 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button4
			// 
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button4.ForeColor = System.Drawing.Color.Black;
			this.button4.Location = new System.Drawing.Point(624, 128);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(24, 20);
			this.button4.TabIndex = 12;
			this.button4.Text = "...";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// txtboot
			// 
			this.txtboot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtboot.Enabled = false;
			this.txtboot.ForeColor = System.Drawing.Color.Black;
			this.txtboot.Location = new System.Drawing.Point(104, 128);
			this.txtboot.Name = "txtboot";
			this.txtboot.Size = new System.Drawing.Size(512, 20);
			this.txtboot.TabIndex = 11;
			this.txtboot.Text = "";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 10;
			this.label3.Text = "Boot Firmware:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// button10
			// 
			this.button10.Enabled = false;
			this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button10.ForeColor = System.Drawing.Color.Black;
			this.button10.Location = new System.Drawing.Point(376, 168);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(72, 24);
			this.button10.TabIndex = 16;
			this.button10.Text = "2- Program";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// button11
			// 
			this.button11.Enabled = false;
			this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button11.ForeColor = System.Drawing.Color.Black;
			this.button11.Location = new System.Drawing.Point(304, 168);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(64, 24);
			this.button11.TabIndex = 14;
			this.button11.Text = "1- Erase";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button12
			// 
			this.button12.Enabled = false;
			this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button12.ForeColor = System.Drawing.Color.Black;
			this.button12.Location = new System.Drawing.Point(456, 168);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(56, 24);
			this.button12.TabIndex = 15;
			this.button12.Text = "3- Verify";
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(24, 160);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 64);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Device";
			// 
			// radioButton2
			// 
			this.radioButton2.Checked = true;
			this.radioButton2.ForeColor = System.Drawing.Color.Black;
			this.radioButton2.Location = new System.Drawing.Point(112, 24);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(88, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Disconnect";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.ForeColor = System.Drawing.Color.Black;
			this.radioButton1.Location = new System.Drawing.Point(16, 24);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(72, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "Connect";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Location = new System.Drawing.Point(0, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(664, 64);
			this.lblStatus.TabIndex = 78;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblpercent
			// 
			this.lblpercent.ForeColor = System.Drawing.Color.Black;
			this.lblpercent.Location = new System.Drawing.Point(616, 88);
			this.lblpercent.Name = "lblpercent";
			this.lblpercent.Size = new System.Drawing.Size(40, 16);
			this.lblpercent.TabIndex = 80;
			// 
			// pbprog
			// 
			this.pbprog.Location = new System.Drawing.Point(8, 88);
			this.pbprog.Name = "pbprog";
			this.pbprog.Size = new System.Drawing.Size(600, 16);
			this.pbprog.TabIndex = 79;
			// 
			// button3
			// 
			this.button3.Enabled = false;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button3.ForeColor = System.Drawing.Color.Black;
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(304, 200);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(208, 30);
			this.button3.TabIndex = 81;
			this.button3.Text = "Erase-Program-Verify";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// frmBootROM
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(664, 241);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.lblpercent);
			this.Controls.Add(this.pbprog);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button12);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.txtboot);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBootROM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BOOT Loader";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmBootROM_Closing);
			this.Load += new System.EventHandler(this.formBootROM_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void formBootROM_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The bar is capped at 100 but the label shows the raw value, so 120 puts the bar at 100
		/// and the label at "%120".
		/// </summary>
		public void setStatus(int percent)
		{
			if (percent>100) 
			{
				pbprog.Value = 100;
			}
			else
			{ 
				pbprog.Value = percent;
			}
			lblpercent.Text = "%"+Convert.ToString(percent);
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			int stat;

			// Unchecking this button elsewhere raises this handler too; the early return keeps
			// that from starting a connect.
			if (!radioButton1.Checked)
				return;

			// Only interface 0 is handled; the else branch's message calls it RS232.
			if (Param.Interface == 0)
			{
				// An enabled Connect menu item means the main window is not connected, so it is
				// connected first; if that fails the handler returns with Connect still checked
				// and the buttons still disabled.
				if (frmMain.CoRMain.miConnect.Enabled) 
				{
					if (!frmMain.CoRMain.connect(false)) 
						return;
							
					System.Threading.Thread.Sleep(100);
				}
				displayStatus("resetting...", 0);
				Link882.rtsControl(0);
				
				MessageBox.Show("Please activate the boot switch and reset the power supply!", "Re-Power",  MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				if (frmMain.CoRMain.miDisconnect.Enabled) 
					frmMain.CoRMain.disconnect();
	
				// The callback delegate is kept in Link882.fmCall and registered only on the first
				// connect; later connects reuse it.
				if (Link882.fmCall == null)
				{
					Link882.fmCall = new Link882.FmEvent(Link882.FmEventFunction);
					Link882.FM_SetCallBackPointer(Link882.fmCall);
				}

				setStatus(0);
				System.Threading.Thread.Sleep(250);
				displayStatus("Connecting...", 0);
				stat = Link882.bootConnect(Param.ComPort, 115200, Convert.ToInt32(uController.FM_LPC2364));
				
                // On failure the user is asked to re-power and the boot link is retried at 19200
                // baud. The main window reconnect is tried up to three times and its result is not
                // checked; DTR is raised while the message box is open and lowered after it
                // closes.
                if (stat != Convert.ToInt32(fmStatCode.FM_OK))
				{
					if (frmMain.CoRMain.miConnect.Enabled) 
					{
						if (!frmMain.CoRMain.connect(false)) 
							if (!frmMain.CoRMain.connect(false)) 
								frmMain.CoRMain.connect(false);					
					
						System.Threading.Thread.Sleep(100);
					}
					displayStatus("resetting...", 0);
					Link882.rtsControl(0);
					Link882.dtrControl(1);

                    MessageBox.Show("Please reset the power supply again! Trying with low speed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					
                    Link882.dtrControl(0);

					if (frmMain.CoRMain.miDisconnect.Enabled) 
						frmMain.CoRMain.disconnect();			
			
					System.Threading.Thread.Sleep(250);
					stat = Link882.bootConnect(Param.ComPort, 19200, Convert.ToInt32(uController.FM_LPC2364));
				}

                if (stat == Convert.ToInt32(fmStatCode.FM_OK))
				{
					displayStatus("Connected", 0);
					button10.Enabled = true;
					button11.Enabled = true;
					button12.Enabled = true;
					button3.Enabled = true;
				}
				else 
				{
					// Checking Disconnect raises radioButton2_CheckedChanged, which calls
					// bootDisconnect, reconnects the main window and asks the user to leave boot
					// mode; the decoded error shown next replaces its status text.
					radioButton1.Checked = false;
					radioButton2.Checked = true;
					displayStatus(Utility.DecodeFMStatus(stat), 0);
				}
			}
			else
			{
				// After the error the radio buttons are reset the same way, so the Disconnect
				// handler also runs here, unless connecting the main window fails first.
				MessageBox.Show("Interface must be RS232!", "Interface Error",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				if (frmMain.CoRMain.miConnect.Enabled) 
				{
					if (!frmMain.CoRMain.connect(false)) 
						return;

					System.Threading.Thread.Sleep(100);
				}
				radioButton1.Checked = false;
				radioButton2.Checked = true;
				return;
			}
		}

		/// <summary>
		/// A duration of 0 stops the timer, so the text stays until replaced; any other value
		/// restarts the timer so timer1_Tick clears the text after that many milliseconds. DoEvents
		/// repaints the label before the blocking calls that follow.
		/// </summary>
		public void displayStatus(String msg, int duration)
		{
			if (duration == 0)
			{
				timer1.Enabled = false;
			}
			else
			{
				timer1.Enabled = false;
				timer1.Interval = duration;
				timer1.Enabled = true;
			}
			lblStatus.Text = msg;
			Application.DoEvents();
		}

		/// <summary>
		/// The designer enables the timer at 500 ms, so its first tick clears the label and stops
		/// it.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			lblStatus.Text = "";
			timer1.Enabled = false;
		}

		static void PutMessage(String Message, int tf)
		{
			frmMain.CoRMain.PutMessage(Message, tf);
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			int stat;

			if (!radioButton2.Checked)
				return;

			displayStatus("Disconnecting...", 0);
			stat = Link882.bootDisconnect();
            // The action buttons are disabled only when the disconnect succeeds; the main window
            // is reconnected either way.
            if (stat == Convert.ToInt32(fmStatCode.FM_OK))
			{
				displayStatus("Disconnected", 0);
				button10.Enabled = false;
				button11.Enabled = false;
				button12.Enabled = false;
				button3.Enabled = false;
			}
			else
			{
                displayStatus(Utility.DecodeFMStatus(stat), 0);
			}

			if (frmMain.CoRMain.miConnect.Enabled) 
			{
				if (!frmMain.CoRMain.connect(false)) 
					if (!frmMain.CoRMain.connect(false)) 
						frmMain.CoRMain.connect(false);

				System.Threading.Thread.Sleep(100);
			}

			MessageBox.Show("Please deactivate the boot switch and reset the power supply again to run the firmware", "Re-Power",  MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog oFileDialog1;

			oFileDialog1 = new OpenFileDialog();
			oFileDialog1.InitialDirectory = Param.Path2;
			oFileDialog1.Title = "Select a File";
			oFileDialog1.Filter = "Hex Files|*.hex";
			// On cancel the path and Config.ini stay unchanged.
			if (oFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtboot.Text = oFileDialog1.FileName;
				// The chosen file's folder is kept as the starting place for the next dialog and
				// saved to Config.ini.
				Param.Path2 = System.IO.Path.GetDirectoryName(oFileDialog1.FileName); 
				INIFile iniFile = new INIFile(Param.curPath +"\\Config.ini");
				iniFile.IniWriteValue("CONFIG", "PATH2", Param.Path2);
			}
		}

		private void button11_Click(object sender, System.EventArgs e)
		{
			int stat;

			setStatus(0);
			displayStatus("Erasing...", 0);
			stat = Link882.bootErase();

            if (stat == Convert.ToInt32(fmStatCode.FM_OK))
			{
				displayStatus("Erasing OK", 0);
			}
			else { 
				displayStatus(Utility.DecodeFMStatus(stat), 0);
			}
		}

		private void button10_Click(object sender, System.EventArgs e)
		{
			int stat;
			// Program and verify need a chosen file and do nothing without one; erase needs none.
			if (txtboot.Text == "")
				return;

			setStatus(0);
			displayStatus("Programming Boot...", 0);
			stat = Link882.bootProg(txtboot.Text);

            if (stat == Convert.ToInt32(fmStatCode.FM_OK))
			{
				displayStatus("Programming OK", 0);
			}
			else
			{
                displayStatus(Utility.DecodeFMStatus(stat), 0);
			}
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			int stat;

			if (txtboot.Text == "")
				return;

			setStatus(0);
			displayStatus("Verifying Boot...", 0);
			stat = Link882.bootVerify(txtboot.Text);

            if (stat == Convert.ToInt32(fmStatCode.FM_OK))
			{
				displayStatus("Verifying OK", 0);
			}
			else
			{
                displayStatus(Utility.DecodeFMStatus(stat), 0);
			}
		}

		/// <summary>
		/// The result of bootDisconnect is ignored and the close is never cancelled; the main
		/// window reconnect is tried up to three times.
		/// </summary>
		private void frmBootROM_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Link882.bootDisconnect();
			if (frmMain.CoRMain.miConnect.Enabled) 
			{
				if (!frmMain.CoRMain.connect(false)) 
					if (!frmMain.CoRMain.connect(false)) 
						frmMain.CoRMain.connect(false);

				System.Threading.Thread.Sleep(100);
			}
		}

		/// <summary>
		/// The three steps run in order whatever each one returns, so the status left showing is
		/// the verify result, or the erase result if no file is chosen.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			button11_Click(null, null);
			button10_Click(null, null);
			button12_Click(null, null);
		}
	}
}
