// Stand-in for the board maker's Ats library, which this machine lacks.
using System;
using System.Globalization;

namespace Ats
{
	/// <summary>
	/// Reads a text field by field, the fields split by the block code (',' until set).
	/// </summary>
	public class CommaBlockString
	{
		private char blockCode = ',';
		private string[] fields = new string[0];
		private int next = 0;

		public void SetBlockCode(char code)
		{
			blockCode = code;
		}

		/// <summary>
		/// This takes the text and starts again at its first field.
		/// </summary>
		public void Set(string text)
		{
			fields = text.Split(blockCode);
			next = 0;
		}

		/// <summary>
		/// This reads the next field as one hex byte. When there is no next field or it is not a
		/// hex byte, it returns false and leaves the byte as it was.
		/// </summary>
		public bool GetHexBYTE(ref byte value)
		{
			byte data;
			if (next >= fields.Length || !byte.TryParse(fields[next++], NumberStyles.HexNumber, null, out data))
			{
				return false;
			}
			value = data;
			return true;
		}
	}
}
