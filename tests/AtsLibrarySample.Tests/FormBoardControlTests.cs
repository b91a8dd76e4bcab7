/*
 * Drives the board control screen through Ui and checks which MainBoard calls it makes, read back
 * as the lines MainBoard writes to standard output. MainBoard keeps its settings in static fields
 * for the whole process, so an earlier test can leave a different auto LCD setting or MAC address
 * behind. For that reason the tests read the current state before they assert, and a second form
 * opened after a Set sees what the first one wrote.
 */
using System;
using System.Windows.Forms;
using Ats;
using Xunit;

namespace AtsLibrarySample.Tests
{
	public class FormBoardControlTests
	{
		/// <summary>
		/// Each test shows the form before it reads the controls, so the values it checks are the
		/// ones the displayed screen holds.
		/// </summary>
		private static FormBoardControl Open()
		{
			FormBoardControl form = new FormBoardControl();
			form.Show();
			return form;
		}

		/// <summary>
		/// Formats the six stored bytes as upper-case hex pairs joined by colons, so {0x0A, 0x1B,
		/// 0x2C, 0x3D, 0x4E, 0x5F} gives "0A:1B:2C:3D:4E:5F".
		/// </summary>
		private static string StoredMacAddress()
		{
			byte[] address = new byte[6];
			MainBoard.GetMacAddress(address);
			return BitConverter.ToString(address).Replace('-', ':');
		}

		[Fact]
		public void OpeningShowsTheBoardAndTheAutoLcdSettingIsSentBySet()
		{
			bool onOff = false;
			int minute = 0;
			MainBoard.GetAutoLcdControl(ref onOff, ref minute);
			// The result stays in 1 to 100 and always differs from the current minute: 10 gives
			// 11, 100 gives 1 and 0 gives 1.
			int newMinute = minute % 100 + 1;
			using (FormBoardControl form = Open())
			{
				DateTime date = MainBoard.GetImageVersion();
				Assert.Equal(string.Format("{0}-{1}-{2}", date.Year, date.Month, date.Day), Ui.Find<TextBox>(form, "textBoxVersion").Text);
				Assert.Equal(StoredMacAddress(), Ui.Find<TextBox>(form, "textBoxMacAddress").Text);
				Assert.Equal(onOff, Ui.Find<CheckBox>(form, "checkBoxAutoLcdControl").Checked);
				Assert.Equal(minute, Ui.Find<NumericUpDown>(form, "numericUpDownAutoLcdControlMinute").Value);

				Ui.Find<CheckBox>(form, "checkBoxAutoLcdControl").Checked = !onOff;
				Ui.Find<NumericUpDown>(form, "numericUpDownAutoLcdControlMinute").Value = newMinute;
				// Output captures only what the click writes, so exactly one Set call is expected,
				// carrying the flipped flag and the new minute.
				Assert.Equal(string.Format("MainBoard.SetAutoLcdControl({0}, {1})\n", !onOff, newMinute),
					Ui.Output(() => Ui.Click(form, "buttonSetAutoLcdControl")));
			}
			// A fresh form reads its values back from MainBoard, which proves the click stored
			// them and did not only change the first form.
			using (FormBoardControl form = Open())
			{
				Assert.Equal(!onOff, Ui.Find<CheckBox>(form, "checkBoxAutoLcdControl").Checked);
				Assert.Equal(newMinute, Ui.Find<NumericUpDown>(form, "numericUpDownAutoLcdControlMinute").Value);
			}
		}

		[Theory]
		[InlineData(0, 1)]
		[InlineData(101, 100)]
		public void AnAutoLcdMinuteOutOfRangeOpensAtTheNearestLimit(int reported, int shown)
		{
			// Stores an out-of-range minute directly; the screen is expected to clamp 0 to 1 and
			// 101 to 100, and Set then sends the clamped value.
			MainBoard.SetAutoLcdControl(false, reported);
			using (FormBoardControl form = Open())
			{
				Assert.Equal(shown, Ui.Find<NumericUpDown>(form, "numericUpDownAutoLcdControlMinute").Value);
				Assert.Equal(string.Format("MainBoard.SetAutoLcdControl(False, {0})\n", shown),
					Ui.Output(() => Ui.Click(form, "buttonSetAutoLcdControl")));
			}
		}

		[Theory]
		[InlineData("Yes", "MainBoard.PowerReset()\n")]
		[InlineData("No", "")]
		public void PowerResetAsksFirst(string answer, string expected)
		{
			using (FormBoardControl form = Open())
			{
				// Answer presses Yes or No in the confirmation box, and only Yes should reach
				// PowerReset.
				string output = Ui.Output(() => Ui.Answer(() => Ui.Click(form, "buttonReset"), box => Ui.Press(box, answer)));
				Assert.Equal(expected, output);
			}
		}

		/// <summary>
		/// LCD power is expected to send off and then on, in that order.
		/// </summary>
		[Theory]
		[InlineData("buttonDisplayReset", "MainBoard.DisplayUnderRunRecovery(0)\n")]
		[InlineData("buttonLcdPower", "MainBoard.LCDPowerOnOff(0)\nMainBoard.LCDPowerOnOff(1)\n")]
		public void DisplayResetAndLcdPowerAreSent(string button, string expected)
		{
			using (FormBoardControl form = Open())
			{
				Assert.Equal(expected, Ui.Output(() => Ui.Click(form, button)));
			}
		}

		/// <summary>
		/// Only the full unicast address succeeds; 01:00:5e:00:00:01 has bit 0 of its first byte
		/// set, which MainBoard refuses as multicast.
		/// </summary>
		[Theory]
		[InlineData("0a:1b:2c:3d:4e:5f", "O.K")]
		[InlineData("", "Error")]
		[InlineData("0a:1b:2c", "Error")]
		[InlineData("01:00:5e:00:00:01", "Error")]
		public void SetMacAddressThenGetShowsTheStoredAddress(string typed, string message)
		{
			using (FormBoardControl form = Open())
			{
				// On success Get should show the typed text in upper case, as StoredMacAddress
				// formats it; on failure the stored address is read before the attempt, because it
				// should stay unchanged.
				string expected = message == "O.K" ? typed.ToUpper() : StoredMacAddress();
				string answered = null;
				Ui.Find<TextBox>(form, "textBoxMacAddress").Text = typed;
				// The box's text is captured so the test can check for "O.K" or "Error"; Answer
				// closes the box afterwards.
				Ui.Answer(() => Ui.Click(form, "buttonSetMac"), box => answered = Ui.Message(box));
				Ui.Click(form, "buttonGetMac");
				Assert.Equal(message, answered);
				Assert.Equal(expected, Ui.Find<TextBox>(form, "textBoxMacAddress").Text);
			}
		}

		[Fact]
		public void BacklightIsSentOnEachNewValueOnly()
		{
			FormBoardControl form = null;
			// Opening is expected to write nothing, so loading the brightness into the control
			// must not count as a change.
			Assert.Equal("", Ui.Output(() => form = Open()));
			using (form)
			{
				Assert.Equal("MainBoard.SetBacklightBrightness(55)\n",
					Ui.Output(() => Ui.Find<NumericUpDown>(form, "numericUpDownBacklightBrightness").Value = 55));
			}
		}
	}
}
