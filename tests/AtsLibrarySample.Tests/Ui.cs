using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share one display, and the tests capture standard output.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AtsLibrarySample.Tests
{
	/// <summary>
	/// Drives the screens as a user does: finds controls by name, answers the modal windows that
	/// a click opens, and captures the lines the Ats stand-in writes.
	/// </summary>
	static class Ui
	{
		public static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Control form, string name)
		{
			Find<Button>(form, name).PerformClick();
		}

		/// <summary>
		/// This runs the action; once a modal window is open, a timer hands it to onModal and then
		/// closes it, which does nothing where a button onModal pressed has closed it already.
		/// </summary>
		public static void Answer(Action action, Action<Form> onModal)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (modal == null)
				{
					return;
				}
				timer.Stop();
				onModal(modal);
				modal.Close();
			};
			timer.Start();
			action();
			timer.Dispose();
		}

		/// <summary>
		/// This clicks the button with the given text in a message box.
		/// </summary>
		public static void Press(Form messageBox, string text)
		{
			messageBox.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
		}

		/// <summary>
		/// This gives the text of a message box; Mono's message box draws it and keeps it in a
		/// private field.
		/// </summary>
		public static string Message(Form messageBox)
		{
			return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
		}

		public static string Output(Action action)
		{
			TextWriter saved = Console.Out;
			StringWriter writer = new StringWriter();
			Console.SetOut(writer);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(saved);
			}
			return writer.ToString();
		}
	}
}
