// Stand-in for the board maker's Ats library and the board, which this machine lacks. The
// board's state lives in memory for the life of the process, and each call that acts on the
// board writes one line to standard output.
using System;
using System.IO;

namespace Ats
{
	/// <summary>
	/// The main board: power, display, LCD, image date, MAC address and backlight.
	/// </summary>
	public static class MainBoard
	{
		private static bool autoLcdControl = false;
		private static int autoLcdControlMinute = 10;
		private static byte[] macAddress = new byte[6];

		public static bool PowerReset()
		{
			// The stand-in restarts nothing.
			Console.WriteLine("MainBoard.PowerReset()");
			return true;
		}

		public static bool DisplayUnderRunRecovery(int mode)
		{
			Console.WriteLine("MainBoard.DisplayUnderRunRecovery({0})", mode);
			return true;
		}

		public static bool LCDPowerOnOff(int onOff)
		{
			Console.WriteLine("MainBoard.LCDPowerOnOff({0})", onOff);
			return true;
		}

		public static bool SetBacklightBrightness(int brightness)
		{
			Console.WriteLine("MainBoard.SetBacklightBrightness({0})", brightness);
			return true;
		}

		/// <summary>
		/// The date of the stand-in's own image: the last-write time of Ats.dll.
		/// </summary>
		public static DateTime GetImageVersion()
		{
			return File.GetLastWriteTime(typeof(MainBoard).Assembly.Location);
		}

		public static bool GetAutoLcdControl(ref bool onOff, ref int minute)
		{
			onOff = autoLcdControl;
			minute = autoLcdControlMinute;
			return true;
		}

		public static bool SetAutoLcdControl(bool onOff, int minute)
		{
			autoLcdControl = onOff;
			autoLcdControlMinute = minute;
			Console.WriteLine("MainBoard.SetAutoLcdControl({0}, {1})", onOff, minute);
			return true;
		}

		public static bool GetMacAddress(byte[] address)
		{
			Array.Copy(macAddress, address, 6);
			return true;
		}

		/// <summary>
		/// No network card takes an all-zero address or a multicast one (bit 0 of the first
		/// byte), so both are refused and nothing is stored.
		/// </summary>
		public static bool SetMacAddress(byte[] address)
		{
			if (Array.TrueForAll(address, b => b == 0) || (address[0] & 1) != 0)
			{
				return false;
			}
			Array.Copy(address, macAddress, 6);
			Console.WriteLine("MainBoard.SetMacAddress({0})", BitConverter.ToString(address).Replace('-', ':'));
			return true;
		}
	}
}
