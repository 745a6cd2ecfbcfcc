using System;
 
using extension = com.dalrilia.openfoundation.extension;

namespace com.dalrilia.remote.util.xp
{
	using util      = com.dalrilia.openfoundation.util;
	/// <summary>
	/// Encodes each char that is not an ASCII letter or digit as "%uXXXX" with 4 hex digits, and
	/// decodes that form plus "%XY" and '+'.
	/// </summary>
	public class HttpHeaderCoder
	{
		public HttpHeaderCoder()
		{
		}

		//
		// From RFC 2616:
		// Unless otherwise noted, the header encoding system, like all
		// text in HTTP/1.1 messages, treats any 8-bit sequence as
		// ISO-8859-1 multibyte encoded characters. Stated more strongly,
		// this header encoding system does not interpret multibyte characters and is can
		// therefore be handled in a multi-lingual manner.
		//
		public static String HeaderEncode(String strInput)
		{
			char c;
			// A null input throws here. The 6x capacity is the worst case, where every char
			// becomes "%uXXXX".
			int nLength = strInput.Length;
			util.XPStringBuilder sbEncode = new util.XPStringBuilder(nLength * 6);

			for (int i=0; i < nLength; i++)
			{
				// get character from input string
				c = util.XPStringUtility.CharAt(strInput,i);
				// Only ASCII letters and digits pass through unchanged. Space, '%' and '+' are
				// always escaped, so decoding is unambiguous.
				if (IsEncodableChar(c))
				{
					String eachCharEncoded = EncodeChar(c);
					sbEncode.Append(eachCharEncoded);
				}
				else
					sbEncode.Append(c);
			}
			return (sbEncode.ToString());
		}

		public static String EncodeChar(char strChar)
		{
			// Left-pads to exactly four hex digits. For example, ' ' (0x20) gives "%u0020".
			String strTemp = extension.XPInteger.ToHexString(strChar);
			int nLength = strTemp.Length;

			switch (nLength)
			{
				case 0:
					return "%u0000";
				case 1:
					return "%u000" + strTemp;
				case 2:
					return "%u00" + strTemp;
				case 3:
					return "%u0" + strTemp;
			
				case 4:
					// (HEX value is 4 char)
					return  "%u" + strTemp;

				default:
					// A char is 16 bits, so its hex form never exceeds four digits and this branch
					// is not reached by chars.
					return "%u" + util.XPStringUtility.Substring(strTemp, nLength-5, nLength-1);
			}
		}

		/// <returns> <CODE>true</CODE> if given char needs to be sent in-line as "%uXXXX"
		///          <CODE>false</CODE> if given char can be sent as it is.
		/// </returns>
		public static bool IsEncodableChar(char strChar)
		{
			return !((strChar >= '0' && strChar <= '9')
					|| (strChar >= 'A' && strChar <= 'Z')
					|| (strChar >= 'a' && strChar <= 'z')
			);
		}

		public static String HeaderDecode(String strInput)
		{
			if (strInput == null)
				return strInput;

			char c;
			int nLength = strInput.Length;
			util.XPStringBuilder sbDecode = new util.XPStringBuilder(nLength);
			for (int i=0; i < nLength; i++)
			{
				c = util.XPStringUtility.CharAt(strInput, i);
				switch (c)
				{
					// '+' decodes to a space even though HeaderEncode never emits a bare '+'.
					case '+':
						c = ' ';
						break;

					case '%':
						// Get next char to decide what Sequence we have
						if (util.XPStringUtility.CharAt(strInput, i+1) == 'u')
						{
							// This is Unicode Notation "%uXXXX"
							c = (char) extension.XPInteger.ParseInt(util.XPStringUtility.Substring(strInput, i+2,  i+6), 16);
							// The loop's own i++ adds the sixth position, consuming all of
							// "%uXXXX".
							i += 5;    // 2 for special Instructions and 4 for 'XXXX'
						}
						else
						{
							// The notation %XY, where XY is the Hex value of the char
							c = (char) extension.XPInteger.ParseInt(util.XPStringUtility.Substring(strInput, i+1, i+3), 16);
							// Together with the loop's i++, this consumes the three chars of
							// "%XY".
							i += 2;    // 1 for special instruction and 2 byte value
						}
						break;
				}
				sbDecode.Append(c);
			}

			return sbDecode.ToString();
		}
	}
}
