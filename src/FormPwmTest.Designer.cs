namespace AtsLibrarySample
{
	partial class FormPwmTest
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.numericUpDownPstn1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDownPstn2 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownPstn3 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDownPstn4 = new System.Windows.Forms.NumericUpDown();
			this.buttonStart = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxOutReg1 = new System.Windows.Forms.TextBox();
			this.textBoxOutReg2 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxOutReg3 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxOutReg4 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxInverse = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButtonDevide3 = new System.Windows.Forms.RadioButton();
			this.radioButtonDevide2 = new System.Windows.Forms.RadioButton();
			this.radioButtonDevide1 = new System.Windows.Forms.RadioButton();
			this.radioButtonDevide0 = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.radioButtonBlockMode3 = new System.Windows.Forms.RadioButton();
			this.radioButtonBlockMode2 = new System.Windows.Forms.RadioButton();
			this.radioButtonBlockMode1 = new System.Windows.Forms.RadioButton();
			this.radioButtonBlockMode0 = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDownLoop = new System.Windows.Forms.NumericUpDown();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.buttonGetPWM = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// numericUpDownPstn1
			// 
			this.numericUpDownPstn1.Font = new System.Drawing.Font("Tahoma", 16F);
			this.numericUpDownPstn1.Location = new System.Drawing.Point(287, 169);
			this.numericUpDownPstn1.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericUpDownPstn1.Name = "numericUpDownPstn1";
			this.numericUpDownPstn1.Size = new System.Drawing.Size(81, 33);
			this.numericUpDownPstn1.TabIndex = 0;
			this.numericUpDownPstn1.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numericUpDownPstn1.ValueChanged += new System.EventHandler(this.numericUpDownPstn1_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(287, 146);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 20);
			this.label1.Text = "Pstn1";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(287, 218);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 20);
			this.label2.Text = "Pstn2";
			// 
			// numericUpDownPstn2
			// 
			this.numericUpDownPstn2.Font = new System.Drawing.Font("Tahoma", 16F);
			this.numericUpDownPstn2.Location = new System.Drawing.Point(287, 241);
			this.numericUpDownPstn2.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericUpDownPstn2.Name = "numericUpDownPstn2";
			this.numericUpDownPstn2.Size = new System.Drawing.Size(81, 33);
			this.numericUpDownPstn2.TabIndex = 3;
			this.numericUpDownPstn2.Value = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.numericUpDownPstn2.ValueChanged += new System.EventHandler(this.numericUpDownPstn2_ValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(287, 289);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 20);
			this.label3.Text = "Pstn3";
			// 
			// numericUpDownPstn3
			// 
			this.numericUpDownPstn3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.numericUpDownPstn3.Location = new System.Drawing.Point(287, 312);
			this.numericUpDownPstn3.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericUpDownPstn3.Name = "numericUpDownPstn3";
			this.numericUpDownPstn3.Size = new System.Drawing.Size(81, 33);
			this.numericUpDownPstn3.TabIndex = 6;
			this.numericUpDownPstn3.Value = new decimal(new int[] {
			300,
			0,
			0,
			0});
			this.numericUpDownPstn3.ValueChanged += new System.EventHandler(this.numericUpDownPstn3_ValueChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(287, 360);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 20);
			this.label4.Text = "Pstn4";
			// 
			// numericUpDownPstn4
			// 
			this.numericUpDownPstn4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.numericUpDownPstn4.Location = new System.Drawing.Point(287, 383);
			this.numericUpDownPstn4.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericUpDownPstn4.Name = "numericUpDownPstn4";
			this.numericUpDownPstn4.Size = new System.Drawing.Size(81, 33);
			this.numericUpDownPstn4.TabIndex = 9;
			this.numericUpDownPstn4.Value = new decimal(new int[] {
			400,
			0,
			0,
			0});
			this.numericUpDownPstn4.ValueChanged += new System.EventHandler(this.numericUpDownPstn4_ValueChanged);
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(14, 17);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(100, 84);
			this.buttonStart.TabIndex = 11;
			this.buttonStart.Text = "Start";
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(386, 146);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 20);
			this.label5.Text = "OutReg1";
			// 
			// textBoxOutReg1
			// 
			this.textBoxOutReg1.Font = new System.Drawing.Font("Tahoma", 16F);
			this.textBoxOutReg1.Location = new System.Drawing.Point(386, 169);
			this.textBoxOutReg1.Name = "textBoxOutReg1";
			this.textBoxOutReg1.Size = new System.Drawing.Size(107, 32);
			this.textBoxOutReg1.TabIndex = 14;
			this.textBoxOutReg1.Text = "AA0000AA";
			// 
			// textBoxOutReg2
			// 
			this.textBoxOutReg2.Font = new System.Drawing.Font("Tahoma", 16F);
			this.textBoxOutReg2.Location = new System.Drawing.Point(386, 241);
			this.textBoxOutReg2.Name = "textBoxOutReg2";
			this.textBoxOutReg2.Size = new System.Drawing.Size(107, 32);
			this.textBoxOutReg2.TabIndex = 16;
			this.textBoxOutReg2.Text = "55000000";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(386, 218);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 20);
			this.label6.Text = "OutReg2";
			// 
			// textBoxOutReg3
			// 
			this.textBoxOutReg3.Font = new System.Drawing.Font("Tahoma", 16F);
			this.textBoxOutReg3.Location = new System.Drawing.Point(386, 313);
			this.textBoxOutReg3.Name = "textBoxOutReg3";
			this.textBoxOutReg3.Size = new System.Drawing.Size(107, 32);
			this.textBoxOutReg3.TabIndex = 19;
			this.textBoxOutReg3.Text = "AA000000";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(386, 290);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 20);
			this.label7.Text = "OutReg3";
			// 
			// textBoxOutReg4
			// 
			this.textBoxOutReg4.Font = new System.Drawing.Font("Tahoma", 16F);
			this.textBoxOutReg4.Location = new System.Drawing.Point(386, 383);
			this.textBoxOutReg4.Name = "textBoxOutReg4";
			this.textBoxOutReg4.Size = new System.Drawing.Size(107, 32);
			this.textBoxOutReg4.TabIndex = 22;
			this.textBoxOutReg4.Text = "55000000";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(386, 360);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 20);
			this.label8.Text = "OutReg4";
			// 
			// checkBoxInverse
			// 
			this.checkBoxInverse.Location = new System.Drawing.Point(164, 40);
			this.checkBoxInverse.Name = "checkBoxInverse";
			this.checkBoxInverse.Size = new System.Drawing.Size(100, 20);
			this.checkBoxInverse.TabIndex = 31;
			this.checkBoxInverse.Text = "Inverse";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(9, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(81, 20);
			this.label9.Text = "Devide";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel1.Controls.Add(this.radioButtonDevide3);
			this.panel1.Controls.Add(this.radioButtonDevide2);
			this.panel1.Controls.Add(this.radioButtonDevide1);
			this.panel1.Controls.Add(this.radioButtonDevide0);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Location = new System.Drawing.Point(14, 119);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(121, 148);
			// 
			// radioButtonDevide3
			// 
			this.radioButtonDevide3.Location = new System.Drawing.Point(8, 114);
			this.radioButtonDevide3.Name = "radioButtonDevide3";
			this.radioButtonDevide3.Size = new System.Drawing.Size(81, 20);
			this.radioButtonDevide3.TabIndex = 38;
			this.radioButtonDevide3.TabStop = false;
			this.radioButtonDevide3.Text = "3 = 1/16";
			// 
			// radioButtonDevide2
			// 
			this.radioButtonDevide2.Location = new System.Drawing.Point(8, 88);
			this.radioButtonDevide2.Name = "radioButtonDevide2";
			this.radioButtonDevide2.Size = new System.Drawing.Size(81, 20);
			this.radioButtonDevide2.TabIndex = 37;
			this.radioButtonDevide2.TabStop = false;
			this.radioButtonDevide2.Text = "2 = 1/8";
			// 
			// radioButtonDevide1
			// 
			this.radioButtonDevide1.Location = new System.Drawing.Point(8, 62);
			this.radioButtonDevide1.Name = "radioButtonDevide1";
			this.radioButtonDevide1.Size = new System.Drawing.Size(81, 20);
			this.radioButtonDevide1.TabIndex = 36;
			this.radioButtonDevide1.TabStop = false;
			this.radioButtonDevide1.Text = "1 = 1/4";
			// 
			// radioButtonDevide0
			// 
			this.radioButtonDevide0.Checked = true;
			this.radioButtonDevide0.Location = new System.Drawing.Point(8, 36);
			this.radioButtonDevide0.Name = "radioButtonDevide0";
			this.radioButtonDevide0.Size = new System.Drawing.Size(81, 20);
			this.radioButtonDevide0.TabIndex = 35;
			this.radioButtonDevide0.Text = "0 = 1/2";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel2.Controls.Add(this.radioButtonBlockMode3);
			this.panel2.Controls.Add(this.radioButtonBlockMode2);
			this.panel2.Controls.Add(this.radioButtonBlockMode1);
			this.panel2.Controls.Add(this.radioButtonBlockMode0);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Location = new System.Drawing.Point(14, 273);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(200, 148);
			// 
			// radioButtonBlockMode3
			// 
			this.radioButtonBlockMode3.Location = new System.Drawing.Point(8, 114);
			this.radioButtonBlockMode3.Name = "radioButtonBlockMode3";
			this.radioButtonBlockMode3.Size = new System.Drawing.Size(154, 20);
			this.radioButtonBlockMode3.TabIndex = 38;
			this.radioButtonBlockMode3.TabStop = false;
			this.radioButtonBlockMode3.Text = "9 = Phase Mode2";
			this.radioButtonBlockMode3.CheckedChanged += new System.EventHandler(this.radioButtonBlockMode3_CheckedChanged);
			// 
			// radioButtonBlockMode2
			// 
			this.radioButtonBlockMode2.Location = new System.Drawing.Point(8, 88);
			this.radioButtonBlockMode2.Name = "radioButtonBlockMode2";
			this.radioButtonBlockMode2.Size = new System.Drawing.Size(195, 20);
			this.radioButtonBlockMode2.TabIndex = 37;
			this.radioButtonBlockMode2.TabStop = false;
			this.radioButtonBlockMode2.Text = "4 = Register Out Mode2";
			this.radioButtonBlockMode2.CheckedChanged += new System.EventHandler(this.radioButtonBlockMode2_CheckedChanged);
			// 
			// radioButtonBlockMode1
			// 
			this.radioButtonBlockMode1.Location = new System.Drawing.Point(8, 62);
			this.radioButtonBlockMode1.Name = "radioButtonBlockMode1";
			this.radioButtonBlockMode1.Size = new System.Drawing.Size(185, 20);
			this.radioButtonBlockMode1.TabIndex = 36;
			this.radioButtonBlockMode1.TabStop = false;
			this.radioButtonBlockMode1.Text = "2 = Register Out Mode";
			this.radioButtonBlockMode1.CheckedChanged += new System.EventHandler(this.radioButtonBlockMode1_CheckedChanged);
			// 
			// radioButtonBlockMode0
			// 
			this.radioButtonBlockMode0.Checked = true;
			this.radioButtonBlockMode0.Location = new System.Drawing.Point(8, 36);
			this.radioButtonBlockMode0.Name = "radioButtonBlockMode0";
			this.radioButtonBlockMode0.Size = new System.Drawing.Size(154, 20);
			this.radioButtonBlockMode0.TabIndex = 35;
			this.radioButtonBlockMode0.Text = "1 = Phase Mode";
			this.radioButtonBlockMode0.CheckedChanged += new System.EventHandler(this.radioButtonBlockMode0_CheckedChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(9, 11);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(81, 20);
			this.label10.Text = "Block Mode";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(287, 17);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 20);
			this.label11.Text = "Loop(0=Infinite)";
			// 
			// numericUpDownLoop
			// 
			this.numericUpDownLoop.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.numericUpDownLoop.Location = new System.Drawing.Point(287, 40);
			this.numericUpDownLoop.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.numericUpDownLoop.Name = "numericUpDownLoop";
			this.numericUpDownLoop.Size = new System.Drawing.Size(81, 33);
			this.numericUpDownLoop.TabIndex = 41;
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.textBoxStatus.Location = new System.Drawing.Point(405, 40);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(107, 32);
			this.textBoxStatus.TabIndex = 53;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(405, 17);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(81, 20);
			this.label12.Text = "Status";
			// 
			// buttonGetPWM
			// 
			this.buttonGetPWM.Location = new System.Drawing.Point(518, 17);
			this.buttonGetPWM.Name = "buttonGetPWM";
			this.buttonGetPWM.Size = new System.Drawing.Size(100, 84);
			this.buttonGetPWM.TabIndex = 55;
			this.buttonGetPWM.Text = "Get PWM";
			this.buttonGetPWM.Click += new System.EventHandler(this.buttonGetPWM_Click);
			// 
			// FormPwmTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.buttonGetPWM);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.numericUpDownLoop);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.checkBoxInverse);
			this.Controls.Add(this.textBoxOutReg4);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxOutReg3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxOutReg2);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxOutReg1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericUpDownPstn4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericUpDownPstn3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDownPstn2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericUpDownPstn1);
			this.Name = "FormPwmTest";
			this.Text = "FormPwmTest";
			this.Closed += new System.EventHandler(this.FormPwmTest_Closed);
			this.Load += new System.EventHandler(this.FormPwmTest_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.NumericUpDown numericUpDownPstn1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDownPstn2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDownPstn3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDownPstn4;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxOutReg1;
		private System.Windows.Forms.TextBox textBoxOutReg2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxOutReg3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxOutReg4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox checkBoxInverse;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButtonDevide3;
		private System.Windows.Forms.RadioButton radioButtonDevide2;
		private System.Windows.Forms.RadioButton radioButtonDevide1;
		private System.Windows.Forms.RadioButton radioButtonDevide0;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton radioButtonBlockMode3;
		private System.Windows.Forms.RadioButton radioButtonBlockMode2;
		private System.Windows.Forms.RadioButton radioButtonBlockMode1;
		private System.Windows.Forms.RadioButton radioButtonBlockMode0;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericUpDownLoop;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button buttonGetPWM;
	}
}
