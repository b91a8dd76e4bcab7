/*
 * Drives one PWM channel through Ats.IOControl, opening the device when the form loads and closing
 * it when the form closes. Start writes mode, clock divide, inverse, loop count, four Pstn values
 * and four OutReg values, then sets the enable trigger to 1; pressing it again clears the trigger.
 * Get PWM reads the same settings back into the controls. The block-mode radio buttons choose
 * which Pstn and OutReg inputs are editable. Per-slot registers are addressed as nChannel * 4 plus
 * 0 to 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ats;

namespace AtsLibrarySample
{
	public partial class FormPwmTest : Form
	{
		/// <summary>
		/// Passed as is to per-channel calls and multiplied by 4 for per-slot calls; for example,
		/// channel 2 uses Pstn and OutReg slots 8 to 11.
		/// </summary>
		private int nChannel = 0;
		/// <summary>
		/// Holds the enable-trigger state last written by Start or read by GetPwm, and decides
		/// whether Start stops output or configures and starts it.
		/// </summary>
		private bool bRunning = false;

		public FormPwmTest(int channel)
		{
			InitializeComponent();
			nChannel = channel;
			Text = string.Format("PWM CH:{0}", nChannel);
		}

		/// <summary>
		/// Returns 0 to 3 by radio position, matching the labels "0 = 1/2" through "3 = 1/16"; if
		/// none is checked it falls back to 0.
		/// </summary>
		private uint GetDevide()
		{
			uint nDevide = 0;
			if (radioButtonDevide0.Checked) nDevide = 0; 
			else if (radioButtonDevide1.Checked) nDevide = 1;
			else if (radioButtonDevide2.Checked) nDevide = 2;
			else if (radioButtonDevide3.Checked) nDevide = 3;
			else nDevide = 0;
			
			return nDevide;
		}

		/// <summary>
		/// Codes are 1, 2, 4 and 9, not 0 to 3, matching the label prefixes; GetPwm and
		/// EnableDisableBlockMode compare against these same values. Falls back to 1 if none is
		/// checked.
		/// </summary>
		private uint GetBlockMode()
		{
			uint nBlockMode = 0;
			if (radioButtonBlockMode0.Checked) nBlockMode = 0x01; 
			else if (radioButtonBlockMode1.Checked) nBlockMode = 0x02;
			else if (radioButtonBlockMode2.Checked) nBlockMode = 0x04;
			else if (radioButtonBlockMode3.Checked) nBlockMode = 0x09;
			else nBlockMode = 0x01;
			
			return nBlockMode;
		}

		private void buttonStart_Click(object sender, EventArgs e)
		{
			if (bRunning)
			{
				Ats.IOControl.SetPwmEnableTrig(nChannel, 0);
				
				buttonStart.BackColor = Color.LightGray;
				bRunning = false;
			}
			else
			{
				// Every setting is written before the trigger is set to 1, so output starts with
				// the full configuration in place.
				uint nData = GetBlockMode();
				Ats.IOControl.SetPwmMode(nChannel, nData);								
				
				nData = GetDevide();
				Ats.IOControl.SetPwmClockDivide(nChannel, nData);
					
				Ats.IOControl.SetPwmInverse(nChannel, checkBoxInverse.Checked ? 1U : 0U);
				// The loop control allows 0 to 15, with 0 labelled as infinite.
				Ats.IOControl.SetPwmLoop(nChannel, System.Convert.ToUInt16(numericUpDownLoop.Value));
				
				Ats.IOControl.SetPwmPstn(nChannel * 4, System.Convert.ToUInt16(numericUpDownPstn1.Value));
				Ats.IOControl.SetPwmPstn(nChannel * 4 + 1, System.Convert.ToUInt16(numericUpDownPstn2.Value));
				Ats.IOControl.SetPwmPstn(nChannel * 4 + 2, System.Convert.ToUInt16(numericUpDownPstn3.Value));
				Ats.IOControl.SetPwmPstn(nChannel * 4 + 3, System.Convert.ToUInt16(numericUpDownPstn4.Value));
				
				// Text is uppercased before hex parsing, so "aa0000aa" is read as "AA0000AA".
				Ats.IOControl.SetPwmOutReg(nChannel * 4, Ats.HexBuf.ToUint(textBoxOutReg1.Text.ToUpper()));
				Ats.IOControl.SetPwmOutReg(nChannel * 4 + 1, Ats.HexBuf.ToUint(textBoxOutReg2.Text.ToUpper()));
				Ats.IOControl.SetPwmOutReg(nChannel * 4 + 2, Ats.HexBuf.ToUint(textBoxOutReg3.Text.ToUpper()));
				Ats.IOControl.SetPwmOutReg(nChannel * 4 + 3, Ats.HexBuf.ToUint(textBoxOutReg4.Text.ToUpper()));
				
				Ats.IOControl.SetPwmEnableTrig(nChannel, 1);

				buttonStart.BackColor = Color.Green;
				bRunning = true;
			}
		}

		/// <summary>
		/// Writes the new position at once, whether or not output is running.
		/// </summary>
		private void numericUpDownPstn1_ValueChanged(object sender, EventArgs e)
		{
			Ats.IOControl.SetPwmPstn(nChannel * 4, System.Convert.ToUInt16(numericUpDownPstn1.Value));
		}

		private void numericUpDownPstn2_ValueChanged(object sender, EventArgs e)
		{			
			Ats.IOControl.SetPwmPstn(nChannel * 4 + 1, System.Convert.ToUInt16(numericUpDownPstn2.Value));
		}

		private void numericUpDownPstn3_ValueChanged(object sender, EventArgs e)
		{
			Ats.IOControl.SetPwmPstn(nChannel * 4 + 2, System.Convert.ToUInt16(numericUpDownPstn3.Value));
		}

		private void numericUpDownPstn4_ValueChanged(object sender, EventArgs e)
		{
			Ats.IOControl.SetPwmPstn(nChannel * 4 + 3, System.Convert.ToUInt16(numericUpDownPstn4.Value));
		}

		/// <summary>
		/// nData is reused as the ref target for every read, so each control takes its value from
		/// the read just before it.
		/// </summary>
		private void GetPwm()
		{			
			uint nData = 0;
			Ats.IOControl.GetPwmClockDivide(nChannel, ref nData);
			// A read outside 0 to 3 leaves no divide button checked, and GetDevide would then
			// return 0.
			radioButtonDevide0.Checked = nData == 0;
			radioButtonDevide1.Checked = nData == 1;
			radioButtonDevide2.Checked = nData == 2;
			radioButtonDevide3.Checked = nData == 3;
			
			Ats.IOControl.GetPwmEnableTrig(nChannel, ref nData);
			bRunning = nData == 1;
			
			if (bRunning) buttonStart.BackColor = Color.Green;
			else buttonStart.BackColor = Color.LightGray;
			
			Ats.IOControl.GetPwmInverse(nChannel, ref nData);
			checkBoxInverse.Checked = nData == 1;
			
			Ats.IOControl.GetPwmLoop(nChannel, ref nData);
			// The loop control accepts only 0 to 15, the range set in the designer.
			numericUpDownLoop.Value = nData;
			
			Ats.IOControl.GetPwmMode(nChannel, ref nData);
			// Changing Checked raises CheckedChanged, which re-runs EnableDisableBlockMode for the
			// mode just read.
			radioButtonBlockMode0.Checked = nData == 1;
			radioButtonBlockMode1.Checked = nData == 2;
			radioButtonBlockMode2.Checked = nData == 4;
			radioButtonBlockMode3.Checked = nData == 9;
						
			Ats.IOControl.GetPwmOutReg(nChannel * 4, ref nData);
			// X08 gives eight uppercase hex digits; for example, 170 becomes "000000AA", the form
			// Start parses back.
			textBoxOutReg1.Text = string.Format("{0:X08}", nData);
			Ats.IOControl.GetPwmOutReg(nChannel * 4 + 1, ref nData);
			textBoxOutReg2.Text = string.Format("{0:X08}", nData);
			Ats.IOControl.GetPwmOutReg(nChannel * 4 + 2, ref nData);
			textBoxOutReg3.Text = string.Format("{0:X08}", nData);
			Ats.IOControl.GetPwmOutReg(nChannel * 4 + 3, ref nData);
			textBoxOutReg4.Text = string.Format("{0:X08}", nData);
			
			Ats.IOControl.GetPwmPstn(nChannel * 4, ref nData);
			// Setting Value to a different number raises ValueChanged, which writes the same value
			// back to the slot.
			numericUpDownPstn1.Value = nData;
			Ats.IOControl.GetPwmPstn(nChannel * 4 + 1, ref nData);
			numericUpDownPstn2.Value = nData;
			Ats.IOControl.GetPwmPstn(nChannel * 4 + 2, ref nData);
			numericUpDownPstn3.Value = nData;
			Ats.IOControl.GetPwmPstn(nChannel * 4 + 3, ref nData);
			numericUpDownPstn4.Value = nData;
			
			// Status is shown in decimal.
			Ats.IOControl.GetPwmStatus(nChannel, ref nData);
			textBoxStatus.Text = nData.ToString();
		}

		/// <summary>
		/// Opens the device before any control writes to it, then applies the enable pattern for
		/// the default mode 1.
		/// </summary>
		private void FormPwmTest_Load(object sender, EventArgs e)
		{
			Ats.IOControl.Open();
			EnableDisableBlockMode();
		}

		private void buttonGetPWM_Click(object sender, EventArgs e)
		{
			GetPwm();
		}

		/// <summary>
		/// Mode 1 enables Pstn1–2; mode 2 enables OutReg1; mode 4 enables OutReg1–4; mode 9 enables
		/// Pstn1–4; the rest are disabled in each case.
		/// </summary>
		private void EnableDisableBlockMode()
		{
			uint nBlockMode = GetBlockMode();
			
			if (nBlockMode == 0x01)
			{
				numericUpDownPstn1.Enabled = true;
				numericUpDownPstn2.Enabled = true;
				numericUpDownPstn3.Enabled = false;
				numericUpDownPstn4.Enabled = false;
				textBoxOutReg1.Enabled = false;
				textBoxOutReg2.Enabled = false;
				textBoxOutReg3.Enabled = false;
				textBoxOutReg4.Enabled = false;			
			} 
			else if (nBlockMode == 0x02)
			{
				numericUpDownPstn1.Enabled = false;
				numericUpDownPstn2.Enabled = false;
				numericUpDownPstn3.Enabled = false;
				numericUpDownPstn4.Enabled = false;
				textBoxOutReg1.Enabled = true;
				textBoxOutReg2.Enabled = false;
				textBoxOutReg3.Enabled = false;
				textBoxOutReg4.Enabled = false;
			} 
			else if (nBlockMode == 0x04)
			{
				numericUpDownPstn1.Enabled = false;
				numericUpDownPstn2.Enabled = false;
				numericUpDownPstn3.Enabled = false;
				numericUpDownPstn4.Enabled = false;
				textBoxOutReg1.Enabled = true;
				textBoxOutReg2.Enabled = true;
				textBoxOutReg3.Enabled = true;
				textBoxOutReg4.Enabled = true;
			} 
			else if (nBlockMode == 0x09)
			{
				numericUpDownPstn1.Enabled = true;
				numericUpDownPstn2.Enabled = true;
				numericUpDownPstn3.Enabled = true;
				numericUpDownPstn4.Enabled = true;
				textBoxOutReg1.Enabled = false;
				textBoxOutReg2.Enabled = false;
				textBoxOutReg3.Enabled = false;
				textBoxOutReg4.Enabled = false;
			}
		}

		/// <summary>
		/// A switch raises CheckedChanged on both the old and the new button; both calls give the
		/// same result.
		/// </summary>
		private void radioButtonBlockMode0_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableBlockMode();
		}

		private void radioButtonBlockMode1_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableBlockMode();
		}

		private void radioButtonBlockMode2_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableBlockMode();
		}

		private void radioButtonBlockMode3_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableBlockMode();
		}

		/// <summary>
		/// Pairs with the Open call made in FormPwmTest_Load.
		/// </summary>
		private void FormPwmTest_Closed(object sender, EventArgs e)
		{
			Ats.IOControl.Close();
		}
	}	
}
