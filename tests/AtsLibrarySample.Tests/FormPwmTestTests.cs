/*
 * Drives FormPwmTest on one PWM channel and checks the IOControl writes its buttons make, captured
 * from standard output, as well as what Get PWM reads back. IOControl keeps its registers in
 * static arrays for the process, so a later form on the same channel sees what Start wrote.
 * Channel n owns position and output slots 4n to 4n+3, which is why channel 1 writes slots 4 to 7.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AtsLibrarySample.Tests
{
	public class FormPwmTestTests
	{
		/// <summary>
		/// The order matters: Fill pairs these names with its values by index, and the enabling
		/// test expects them in this order.
		/// </summary>
		private static readonly string[] Inputs = { "numericUpDownPstn1", "numericUpDownPstn2", "numericUpDownPstn3", "numericUpDownPstn4",
			"textBoxOutReg1", "textBoxOutReg2", "textBoxOutReg3", "textBoxOutReg4" };

		private static FormPwmTest Open(int channel)
		{
			FormPwmTest form = new FormPwmTest(channel);
			form.Show();
			return form;
		}

		/// <summary>
		/// This picks block mode and divider radio button number, inverse, loop 3, four positions
		/// and four output registers typed in lower case.
		/// </summary>
		private static void Fill(FormPwmTest form, int number)
		{
			Ui.Find<RadioButton>(form, "radioButtonBlockMode" + number).Checked = true;
			Ui.Find<RadioButton>(form, "radioButtonDevide" + number).Checked = true;
			Ui.Find<CheckBox>(form, "checkBoxInverse").Checked = true;
			Ui.Find<NumericUpDown>(form, "numericUpDownLoop").Value = 3;
			// The hex texts are typed in lower case so the read-back test shows they return in
			// upper case with leading zeros kept, e.g. "0000ffff" shows as "0000FFFF".
			string[] values = { "11", "22", "33", "44", "a1b2c3d4", "0000ffff", "12345678", "9abcdef0" };
			for (int i = 0; i < 8; i++)
			{
				Ui.Find<Control>(form, Inputs[i]).Text = values[i];
			}
		}

		/// <summary>
		/// This clicks Get PWM and gives what the screen then shows: the checked radio buttons,
		/// inverse, loop, positions, output registers and status.
		/// </summary>
		private static string Shown(FormPwmTest form)
		{
			Ui.Click(form, "buttonGetPWM");
			// Builds the names radioButtonBlockMode0 to 3 and radioButtonDevide0 to 3 and keeps
			// only the checked ones.
			IEnumerable<string> radios = Enumerable.Range(0, 4).SelectMany(n => new[] { "radioButtonBlockMode" + n, "radioButtonDevide" + n })
				.Where(name => Ui.Find<RadioButton>(form, name).Checked);
			IEnumerable<string> values = new[] { "numericUpDownLoop" }.Concat(Inputs).Concat(new[] { "textBoxStatus" })
				.Select(name => Ui.Find<Control>(form, name).Text);
			// The result lists the checked radios, then inverse, loop, the eight inputs and
			// status, space-separated.
			return string.Join(" ", radios.Concat(new[] { Ui.Find<CheckBox>(form, "checkBoxInverse").Checked.ToString() }).Concat(values));
		}

		/// <summary>
		/// Block mode number maps to the mode written: 0 gives 1, 1 gives 2, 2 gives 4 and 3 gives
		/// 9; the divider number is written as it is.
		/// </summary>
		[Theory]
		[InlineData(0, 1)]
		[InlineData(1, 2)]
		[InlineData(2, 4)]
		[InlineData(3, 9)]
		public void StartWritesEverySettingThenTheTriggerAndStopWritesOnlyTheTrigger(int number, int mode)
		{
			using (FormPwmTest form = Open(1))
			{
				Fill(form, number);
				// IOControl prints values in decimal, so the text "a1b2c3d4" is expected as
				// 0xA1B2C3D4, which is 2712847316.
				string expected = string.Format("IOControl.SetPwmMode(1, {0})\nIOControl.SetPwmClockDivide(1, {1})\n", mode, number)
					+ "IOControl.SetPwmInverse(1, 1)\nIOControl.SetPwmLoop(1, 3)\n"
					+ "IOControl.SetPwmPstn(4, 11)\nIOControl.SetPwmPstn(5, 22)\nIOControl.SetPwmPstn(6, 33)\nIOControl.SetPwmPstn(7, 44)\n"
					+ string.Format("IOControl.SetPwmOutReg(4, {0})\nIOControl.SetPwmOutReg(5, {1})\n", 0xA1B2C3D4, 0x0000FFFF)
					+ string.Format("IOControl.SetPwmOutReg(6, {0})\nIOControl.SetPwmOutReg(7, {1})\n", 0x12345678, 0x9ABCDEF0)
					+ "IOControl.SetPwmEnableTrig(1, 1)\n";
				Assert.Equal(expected, Ui.Output(() => Ui.Click(form, "buttonStart")));
				// A green back colour marks the channel as running after every setting and then
				// the trigger were written.
				Assert.Equal(Color.Green, Ui.Find<Button>(form, "buttonStart").BackColor);

				// A second click stops the channel: it writes only trigger 0 and turns the button
				// light gray.
				Assert.Equal("IOControl.SetPwmEnableTrig(1, 0)\n", Ui.Output(() => Ui.Click(form, "buttonStart")));
				Assert.Equal(Color.LightGray, Ui.Find<Button>(form, "buttonStart").BackColor);
			}
		}

		[Fact]
		public void GetPwmShowsWhatStartWroteOnItsChannelOnly()
		{
			// Channel 0 is read before channel 1 is started, so the last check shows the write did
			// not touch channel 0's registers.
			string channel0;
			using (FormPwmTest form = Open(0))
			{
				channel0 = Shown(form);
			}
			using (FormPwmTest form = Open(1))
			{
				Fill(form, 2);
				Ui.Click(form, "buttonStart");
			}
			using (FormPwmTest form = Open(1))
			{
				// The final status of 1 shows the trigger stayed at 1 after the form that started
				// the channel was disposed.
				Assert.Equal("radioButtonBlockMode2 radioButtonDevide2 True 3 11 22 33 44 A1B2C3D4 0000FFFF 12345678 9ABCDEF0 1", Shown(form));
			}
			using (FormPwmTest form = Open(0))
			{
				Assert.Equal(channel0, Shown(form));
			}
		}

		/// <summary>
		/// The expected inputs per mode are two positions for 0, one output register for 1, four
		/// output registers for 2 and four positions for 3.
		/// </summary>
		[Theory]
		[InlineData(0, "numericUpDownPstn1 numericUpDownPstn2")]
		[InlineData(1, "textBoxOutReg1")]
		[InlineData(2, "textBoxOutReg1 textBoxOutReg2 textBoxOutReg3 textBoxOutReg4")]
		[InlineData(3, "numericUpDownPstn1 numericUpDownPstn2 numericUpDownPstn3 numericUpDownPstn4")]
		public void BlockModeEnablesOnlyTheInputsItUses(int number, string enabled)
		{
			using (FormPwmTest form = Open(1))
			{
				// Checking another mode first makes the tested one change state even when it is
				// already checked; (number + 1) % 4 wraps 3 to 0.
				Ui.Find<RadioButton>(form, "radioButtonBlockMode" + (number + 1) % 4).Checked = true;
				Ui.Find<RadioButton>(form, "radioButtonBlockMode" + number).Checked = true;
				Assert.Equal(enabled, string.Join(" ", Inputs.Where(name => Ui.Find<Control>(form, name).Enabled)));
			}
		}

		/// <summary>
		/// On channel 1, position n uses slot 4 + n - 1, so position 1 is slot 4 and position 4 is
		/// slot 7.
		/// </summary>
		[Theory]
		[InlineData(1, 4)]
		[InlineData(2, 5)]
		[InlineData(3, 6)]
		[InlineData(4, 7)]
		public void APositionChangedWhileStoppedIsWrittenAtOnce(int position, int slot)
		{
			using (FormPwmTest form = Open(1))
			{
				// A fresh form is stopped, and a changed position should write its one slot at
				// once.
				Assert.Equal(string.Format("IOControl.SetPwmPstn({0}, 1234)\n", slot),
					Ui.Output(() => Ui.Find<NumericUpDown>(form, "numericUpDownPstn" + position).Value = 1234));
			}
		}
	}
}
