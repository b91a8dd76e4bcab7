/*
 * Acts as the launcher: each button opens another sample form modally, waits until it closes, then
 * disposes it, and File > Exit closes this form. Both PWM buttons open the same FormPwmTest type,
 * given channel 0 or 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ats;

namespace AtsLibrarySample
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button buttonScada;
		private System.Windows.Forms.Button buttonExtensionIO;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.Button buttonHardware;
		private System.Windows.Forms.Button buttonPwmTest;
		private System.Windows.Forms.Button buttonPwmCh1Test;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormMain()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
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
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.buttonScada = new System.Windows.Forms.Button();
			this.buttonExtensionIO = new System.Windows.Forms.Button();
			this.buttonHardware = new System.Windows.Forms.Button();
			this.buttonPwmTest = new System.Windows.Forms.Button();
			this.buttonPwmCh1Test = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItemFileExit);
			this.menuItem1.Text = "&File";
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Text = "Exit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// buttonScada
			// 
			this.buttonScada.Location = new System.Drawing.Point(30, 50);
			this.buttonScada.Name = "buttonScada";
			this.buttonScada.Size = new System.Drawing.Size(85, 68);
			this.buttonScada.TabIndex = 0;
			this.buttonScada.Text = "Scada";
			this.buttonScada.Click += new System.EventHandler(this.buttonScada_Click);
			// 
			// buttonExtensionIO
			// 
			this.buttonExtensionIO.Location = new System.Drawing.Point(138, 50);
			this.buttonExtensionIO.Name = "buttonExtensionIO";
			this.buttonExtensionIO.Size = new System.Drawing.Size(85, 68);
			this.buttonExtensionIO.TabIndex = 1;
			this.buttonExtensionIO.Text = "Extension IO";
			this.buttonExtensionIO.Click += new System.EventHandler(this.buttonExtensionIO_Click);
			// 
			// buttonHardware
			// 
			this.buttonHardware.Location = new System.Drawing.Point(243, 50);
			this.buttonHardware.Name = "buttonHardware";
			this.buttonHardware.Size = new System.Drawing.Size(85, 68);
			this.buttonHardware.TabIndex = 2;
			this.buttonHardware.Text = "Hardware";
			this.buttonHardware.Click += new System.EventHandler(this.buttonHardware_Click);
			// 
			// buttonPwmTest
			// 
			this.buttonPwmTest.Location = new System.Drawing.Point(138, 124);
			this.buttonPwmTest.Name = "buttonPwmTest";
			this.buttonPwmTest.Size = new System.Drawing.Size(115, 68);
			this.buttonPwmTest.TabIndex = 3;
			this.buttonPwmTest.Text = "PWM-CH0 Test";
			this.buttonPwmTest.Click += new System.EventHandler(this.buttonPwmTest_Click);
			// 
			// buttonPwmCh1Test
			// 
			this.buttonPwmCh1Test.Location = new System.Drawing.Point(138, 198);
			this.buttonPwmCh1Test.Name = "buttonPwmCh1Test";
			this.buttonPwmCh1Test.Size = new System.Drawing.Size(115, 68);
			this.buttonPwmCh1Test.TabIndex = 4;
			this.buttonPwmCh1Test.Text = "PWM-CH1 Test";
			this.buttonPwmCh1Test.Click += new System.EventHandler(this.buttonPwmCh1Test_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.buttonPwmCh1Test);
			this.Controls.Add(this.buttonPwmTest);
			this.Controls.Add(this.buttonHardware);
			this.Controls.Add(this.buttonExtensionIO);
			this.Controls.Add(this.buttonScada);
			this.Menu = this.mainMenu1;
			this.Name = "FormMain";
			this.Text = "Ats Library Sample";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonScada_Click(object sender, System.EventArgs e)
		{
			FormScada formScada;
			formScada = new FormScada();
			formScada.ShowDialog();
			// A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
			// disposed here after ShowDialog returns.
			formScada.Dispose();
		}

		private void buttonExtensionIO_Click(object sender, System.EventArgs e)
		{
			FormIoCard formIoCard;
			formIoCard = new FormIoCard();
			formIoCard.ShowDialog();
			formIoCard.Dispose();
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			// Closes this form only. The menu is attached through this.Menu in
			// InitializeComponent.
			Close();
		}

		private void buttonHardware_Click(object sender, System.EventArgs e)
		{
			FormBoardControl form;
			form = new FormBoardControl();
			form.ShowDialog();		
			form.Dispose();
		}

		private void buttonPwmTest_Click(object sender, System.EventArgs e)
		{
			FormPwmTest form;
			// The constructor argument 0 matches the CH0 caption, and the CH1 button passes 1 to
			// the same form type.
			form = new FormPwmTest(0);
			form.ShowDialog();	
			form.Dispose();
		
		}

		private void buttonPwmCh1Test_Click(object sender, System.EventArgs e)
		{
			FormPwmTest form;
			form = new FormPwmTest(1);
			form.ShowDialog();	
			form.Dispose();
		
		}


	}
}
