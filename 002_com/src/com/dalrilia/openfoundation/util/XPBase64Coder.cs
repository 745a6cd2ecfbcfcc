using System;
using System.Text;

namespace com.dalrilia.openfoundation.util
{
	public class XPBase64Coder
	{
		private XPBase64Coder() {}

		public static String Encode(byte[] data) { return Convert.ToBase64String(data); }
		public static byte[] Decode(String s) { return Convert.FromBase64String(s); }
		/// <summary> Decodes s and reads the bytes as UTF-8 text.</summary>
		public static String DecodeToString(String s) { return Encoding.UTF8.GetString(Decode(s)); }
	}
}
