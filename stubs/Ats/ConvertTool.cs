// Stand-in for the board maker's Ats library, which this machine lacks.
using System;

namespace Ats
{
	public static class ConvertTool
	{
		public static int ToInt32(decimal value)
		{
			return Convert.ToInt32(value);
		}
	}
}
