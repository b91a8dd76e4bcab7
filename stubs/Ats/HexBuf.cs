// Stand-in for the board maker's Ats library, which this machine lacks.
using System;
using System.Globalization;

namespace Ats
{
	public static class HexBuf
	{
		/// <summary>
		/// Text that is not hex gives 0.
		/// </summary>
		public static uint ToUint(string text)
		{
			uint value;
			uint.TryParse(text, NumberStyles.HexNumber, null, out value);
			return value;
		}
	}
}
