using System;
using System.Windows.Forms;

namespace AtsLibrarySample
{
	/// <summary>
	/// The entry point of the program: it runs the main window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
