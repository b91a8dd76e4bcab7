/*
 * Reads and changes board settings through the static MainBoard calls: power reset, display
 * recovery, LCD power, backlight brightness, automatic LCD control and the MAC address. Load fills
 * the version, auto LCD and MAC controls, and each later action sends one setting back. The MAC
 * box is used for both reading and writing, so Set parses the colon form that GetMacAddress
 * writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ats;

namespace AtsLibrarySample
{
	/// <summary>
	/// FormBoardControl の概要の説明です。
	/// </summary>
	public class FormBoardControl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxVersion;
		private System.Windows.Forms.Button buttonDisplayReset;
		private System.Windows.Forms.TextBox textBoxMacAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonLcdPower;
		private System.Windows.Forms.Button buttonGetMac;
		private System.Windows.Forms.Button buttonSetMac;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDownBacklightBrightness;
		private System.Windows.Forms.CheckBox checkBoxAutoLcdControl;
		private System.Windows.Forms.NumericUpDown numericUpDownAutoLcdControlMinute;
		private System.Windows.Forms.Button buttonSetAutoLcdControl;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormBoardControl()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			DialogResult result; 
			// Button1 (Yes) is the default, and any answer other than Yes returns before
			// PowerReset is called.
			result = MessageBox.Show("Are you sure to Reset the Power?", "Reset", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, 
				MessageBoxDefaultButton.Button1);
			if (result != DialogResult.Yes){
				return;
			}
			bool bRet = MainBoard.PowerReset();
		}

		private void FormBoardControl_Load(object sender, System.EventArgs e)
		{
			DateTime dt = MainBoard.GetImageVersion();
			// Month and day are not zero-padded, so a single-digit month shows as one digit.
			textBoxVersion.Text = String.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);

			bool OnOff = false;
			int minute = 0;
			// Both values are filled through ref. If the call leaves them unchanged, the box stays
			// unchecked and the minute of 0 is shown as 1 by the clamp below.
			MainBoard.GetAutoLcdControl(ref OnOff, ref minute);
			checkBoxAutoLcdControl.Checked = OnOff;
			// The control accepts only 1 to 100 (its Minimum and default Maximum), so a minute
			// value outside that range is shown at the nearer limit.
			numericUpDownAutoLcdControlMinute.Value = Math.Min(Math.Max(minute, numericUpDownAutoLcdControlMinute.Minimum),
				numericUpDownAutoLcdControlMinute.Maximum);

			GetMacAddress();
		}

		private void buttonDisplayReset_Click(object sender, System.EventArgs e)
		{
			MainBoard.DisplayUnderRunRecovery( 0 );
		}

		private void buttonLcdPower_Click(object sender, System.EventArgs e)
		{
			bool bRet;
			bRet = MainBoard.LCDPowerOnOff( 0 );
			// Off (0) and on (1) are separated by a 2000 ms pause on the UI thread, and the form
			// does not respond during it.
			System.Threading.Thread.Sleep(2000);
			bRet = MainBoard.LCDPowerOnOff( 1 );
		}

		void GetMacAddress()
		{
			byte[] macAdr = new byte[6];
			bool bRet = MainBoard.GetMacAddress(macAdr);

			string adr = "";

			for (int i = 0; i < 6; i++)
			{
				if ( i != 0 )
					adr = adr + ":";
				// X02 writes each byte as two uppercase hex digits, so 10 becomes 0A and the text
				// is six pairs joined by colons.
				adr = adr + string.Format("{0:X02}", macAdr[i]);
			}
			textBoxMacAddress.Text = adr;
		}

		private void buttonGetMac_Click(object sender, System.EventArgs e)
		{
			GetMacAddress();
		}

		private void buttonSetMac_Click(object sender, System.EventArgs e)
		{
			CommaBlockString st = new CommaBlockString();
			byte[] macAdr = new byte[6];
			// The text is read in the same colon-separated form GetMacAddress writes, as six hex
			// fields in order. A missing or unreadable field sends nothing and shows Error.
			bool parsed = true;
			st.SetBlockCode(':');
			st.Set(textBoxMacAddress.Text);
			for (int i = 0; i < 6; i++)
			{
				// The &= operator still runs every GetHexBYTE call after one fails, and parsed
				// stays false from then on. The && below then skips SetMacAddress.
				parsed &= st.GetHexBYTE(ref macAdr[i]);
			}
			if ( parsed && MainBoard.SetMacAddress(macAdr) ){
				MessageBox.Show("O.K", "Set Mac Address");
			}
			else{
				MessageBox.Show("Error", "Set Mac Address");
			}
		}

		/// <summary>
		/// Fires on every step of the box (1 to 100) and sends each value at once. The designer
		/// sets the initial 100 before attaching this handler, so construction sends nothing.
		/// </summary>
		private void numericUpDownBacklightBrightness_ValueChanged(object sender, System.EventArgs e)
		{
			int wk;
			wk = ConvertTool.ToInt32(numericUpDownBacklightBrightness.Value);
			MainBoard.SetBacklightBrightness(wk);
		}

		private void buttonSetAutoLcdControl_Click(object sender, System.EventArgs e)
		{
			int wk;
			wk = ConvertTool.ToInt32(numericUpDownAutoLcdControlMinute.Value);
			// The checkbox has no handler of its own, so its state reaches the board only here,
			// together with the minute value.
			MainBoard.SetAutoLcdControl(checkBoxAutoLcdControl.Checked, wk);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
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

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonReset = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxVersion = new System.Windows.Forms.TextBox();
			this.buttonDisplayReset = new System.Windows.Forms.Button();
			this.textBoxMacAddress = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonLcdPower = new System.Windows.Forms.Button();
			this.buttonGetMac = new System.Windows.Forms.Button();
			this.buttonSetMac = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownBacklightBrightness = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAutoLcdControl = new System.Windows.Forms.CheckBox();
			this.numericUpDownAutoLcdControlMinute = new System.Windows.Forms.NumericUpDown();
			this.buttonSetAutoLcdControl = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(26, 30);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(96, 75);
			this.buttonReset.TabIndex = 0;
			this.buttonReset.Text = "Power Reset";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(142, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "Image Version";
			// 
			// textBoxVersion
			// 
			this.textBoxVersion.Location = new System.Drawing.Point(142, 54);
			this.textBoxVersion.Name = "textBoxVersion";
			this.textBoxVersion.ReadOnly = true;
			this.textBoxVersion.Size = new System.Drawing.Size(138, 23);
			this.textBoxVersion.TabIndex = 2;
			// 
			// buttonDisplayReset
			// 
			this.buttonDisplayReset.Location = new System.Drawing.Point(26, 111);
			this.buttonDisplayReset.Name = "buttonDisplayReset";
			this.buttonDisplayReset.Size = new System.Drawing.Size(96, 73);
			this.buttonDisplayReset.TabIndex = 4;
			this.buttonDisplayReset.Text = "Display Reset";
			this.buttonDisplayReset.Click += new System.EventHandler(this.buttonDisplayReset_Click);
			// 
			// textBoxMacAddress
			// 
			this.textBoxMacAddress.Location = new System.Drawing.Point(439, 54);
			this.textBoxMacAddress.Name = "textBoxMacAddress";
			this.textBoxMacAddress.Size = new System.Drawing.Size(152, 23);
			this.textBoxMacAddress.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(439, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 20);
			this.label2.Text = "Mac Address";
			// 
			// buttonLcdPower
			// 
			this.buttonLcdPower.Location = new System.Drawing.Point(26, 190);
			this.buttonLcdPower.Name = "buttonLcdPower";
			this.buttonLcdPower.Size = new System.Drawing.Size(96, 73);
			this.buttonLcdPower.TabIndex = 10;
			this.buttonLcdPower.Text = "LCD Power";
			this.buttonLcdPower.Click += new System.EventHandler(this.buttonLcdPower_Click);
			// 
			// buttonGetMac
			// 
			this.buttonGetMac.Location = new System.Drawing.Point(439, 83);
			this.buttonGetMac.Name = "buttonGetMac";
			this.buttonGetMac.Size = new System.Drawing.Size(73, 58);
			this.buttonGetMac.TabIndex = 13;
			this.buttonGetMac.Text = "Get";
			this.buttonGetMac.Click += new System.EventHandler(this.buttonGetMac_Click);
			// 
			// buttonSetMac
			// 
			this.buttonSetMac.Location = new System.Drawing.Point(518, 83);
			this.buttonSetMac.Name = "buttonSetMac";
			this.buttonSetMac.Size = new System.Drawing.Size(73, 58);
			this.buttonSetMac.TabIndex = 14;
			this.buttonSetMac.Text = "Set";
			this.buttonSetMac.Click += new System.EventHandler(this.buttonSetMac_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(420, 233);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(147, 20);
			this.label3.Text = "Backlight Brightness:";
			// 
			// numericUpDownBacklightBrightness
			// 
			this.numericUpDownBacklightBrightness.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.numericUpDownBacklightBrightness.Location = new System.Drawing.Point(420, 256);
			this.numericUpDownBacklightBrightness.Minimum = new System.Decimal(new int[] {
																							 1,
																							 0,
																							 0,
																							 0});
			this.numericUpDownBacklightBrightness.Name = "numericUpDownBacklightBrightness";
			this.numericUpDownBacklightBrightness.Size = new System.Drawing.Size(100, 40);
			this.numericUpDownBacklightBrightness.TabIndex = 18;
			this.numericUpDownBacklightBrightness.Value = new System.Decimal(new int[] {
																						   100,
																						   0,
																						   0,
																						   0});
			this.numericUpDownBacklightBrightness.ValueChanged += new System.EventHandler(this.numericUpDownBacklightBrightness_ValueChanged);
			// 
			// checkBoxAutoLcdControl
			// 
			this.checkBoxAutoLcdControl.Location = new System.Drawing.Point(192, 242);
			this.checkBoxAutoLcdControl.Name = "checkBoxAutoLcdControl";
			this.checkBoxAutoLcdControl.Size = new System.Drawing.Size(158, 20);
			this.checkBoxAutoLcdControl.TabIndex = 19;
			this.checkBoxAutoLcdControl.Text = "Use Auto Lcd Control";
			// 
			// numericUpDownAutoLcdControlMinute
			// 
			this.numericUpDownAutoLcdControlMinute.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.numericUpDownAutoLcdControlMinute.Location = new System.Drawing.Point(192, 268);
			this.numericUpDownAutoLcdControlMinute.Minimum = new System.Decimal(new int[] {
																							  1,
																							  0,
																							  0,
																							  0});
			this.numericUpDownAutoLcdControlMinute.Name = "numericUpDownAutoLcdControlMinute";
			this.numericUpDownAutoLcdControlMinute.Size = new System.Drawing.Size(100, 40);
			this.numericUpDownAutoLcdControlMinute.TabIndex = 20;
			this.numericUpDownAutoLcdControlMinute.Value = new System.Decimal(new int[] {
																							10,
																							0,
																							0,
																							0});
			// 
			// buttonSetAutoLcdControl
			// 
			this.buttonSetAutoLcdControl.Location = new System.Drawing.Point(192, 314);
			this.buttonSetAutoLcdControl.Name = "buttonSetAutoLcdControl";
			this.buttonSetAutoLcdControl.Size = new System.Drawing.Size(73, 58);
			this.buttonSetAutoLcdControl.TabIndex = 21;
			this.buttonSetAutoLcdControl.Text = "Set";
			this.buttonSetAutoLcdControl.Click += new System.EventHandler(this.buttonSetAutoLcdControl_Click);
			// 
			// FormBoardControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.buttonSetAutoLcdControl);
			this.Controls.Add(this.numericUpDownAutoLcdControlMinute);
			this.Controls.Add(this.checkBoxAutoLcdControl);
			this.Controls.Add(this.numericUpDownBacklightBrightness);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.buttonSetMac);
			this.Controls.Add(this.buttonGetMac);
			this.Controls.Add(this.buttonLcdPower);
			this.Controls.Add(this.textBoxMacAddress);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonDisplayReset);
			this.Controls.Add(this.textBoxVersion);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonReset);
			this.Name = "FormBoardControl";
			this.Text = "FormBoardControl";
			this.Load += new System.EventHandler(this.FormBoardControl_Load);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
