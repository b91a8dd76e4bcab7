// Stand-in for the board maker's Ats library and the board's PWM device, which this machine
// lacks. The registers live in memory for the life of the process, and each call that acts on
// the device writes one line to standard output.
using System;

namespace Ats
{
	/// <summary>
	/// The PWM device: 4 channels, each with four position and output register slots at
	/// channel * 4 to channel * 4 + 3.
	/// </summary>
	public static class IOControl
	{
		private static uint[] mode = new uint[4];
		private static uint[] clockDivide = new uint[4];
		private static uint[] inverse = new uint[4];
		private static uint[] loop = new uint[4];
		private static uint[] enableTrig = new uint[4];
		private static uint[] pstn = new uint[16];
		private static uint[] outReg = new uint[16];

		public static void Open()
		{
			Console.WriteLine("IOControl.Open()");
		}

		public static void Close()
		{
			Console.WriteLine("IOControl.Close()");
		}

		public static void SetPwmMode(int channel, uint data)
		{
			Set("SetPwmMode", mode, channel, data);
		}

		public static void GetPwmMode(int channel, ref uint data)
		{
			data = mode[channel];
		}

		public static void SetPwmClockDivide(int channel, uint data)
		{
			Set("SetPwmClockDivide", clockDivide, channel, data);
		}

		public static void GetPwmClockDivide(int channel, ref uint data)
		{
			data = clockDivide[channel];
		}

		public static void SetPwmInverse(int channel, uint data)
		{
			Set("SetPwmInverse", inverse, channel, data);
		}

		public static void GetPwmInverse(int channel, ref uint data)
		{
			data = inverse[channel];
		}

		public static void SetPwmLoop(int channel, ushort data)
		{
			Set("SetPwmLoop", loop, channel, data);
		}

		public static void GetPwmLoop(int channel, ref uint data)
		{
			data = loop[channel];
		}

		public static void SetPwmEnableTrig(int channel, uint data)
		{
			Set("SetPwmEnableTrig", enableTrig, channel, data);
		}

		public static void GetPwmEnableTrig(int channel, ref uint data)
		{
			data = enableTrig[channel];
		}

		/// <summary>
		/// The status is 1 while the channel's enable trigger is 1, else 0.
		/// </summary>
		public static void GetPwmStatus(int channel, ref uint data)
		{
			data = enableTrig[channel] == 1 ? 1U : 0U;
		}

		public static void SetPwmPstn(int slot, ushort data)
		{
			Set("SetPwmPstn", pstn, slot, data);
		}

		public static void GetPwmPstn(int slot, ref uint data)
		{
			data = pstn[slot];
		}

		public static void SetPwmOutReg(int slot, uint data)
		{
			Set("SetPwmOutReg", outReg, slot, data);
		}

		public static void GetPwmOutReg(int slot, ref uint data)
		{
			data = outReg[slot];
		}

		private static void Set(string name, uint[] registers, int index, uint data)
		{
			registers[index] = data;
			Console.WriteLine("IOControl.{0}({1}, {2})", name, index, data);
		}
	}
}
