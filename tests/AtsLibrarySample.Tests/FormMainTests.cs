/*
 * Checks that each FormMain button opens its screen as a modal window with the expected type and
 * caption, and that File, Exit closes the main window.
 */
using System.Windows.Forms;
using Xunit;

namespace AtsLibrarySample.Tests
{
	public class FormMainTests
	{
		[Theory]
		[InlineData("buttonScada", "FormScada", "FormScada")]
		[InlineData("buttonExtensionIO", "FormIoCard", "FormIoCard")]
		[InlineData("buttonHardware", "FormBoardControl", "FormBoardControl")]
		[InlineData("buttonPwmTest", "FormPwmTest", "PWM CH:0")]
		[InlineData("buttonPwmCh1Test", "FormPwmTest", "PWM CH:1")]
		public void EachButtonOpensItsScreenModally(string button, string screen, string caption)
		{
			using (FormMain form = new FormMain())
			{
				form.Show();
				Form opened = null;
				// Answer catches the modal window and closes it, which lets the click return.
				Ui.Answer(() => Ui.Click(form, button), modal => opened = modal);
				Assert.Equal(screen, opened.GetType().Name);
				Assert.Equal(caption, opened.Text);
			}
		}

		[Fact]
		public void FileExitClosesTheWindow()
		{
			FormMain form = new FormMain();
			form.Show();
			// Closing a form shown without ShowDialog disposes it, so IsDisposed confirms the
			// window closed.
			form.Menu.MenuItems[0].MenuItems[0].PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
