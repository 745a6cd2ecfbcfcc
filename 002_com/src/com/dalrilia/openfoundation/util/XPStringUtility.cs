using System;
using System.Text;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> String helpers with Java's meaning: Substring takes a begin and an end index.</summary>
	public class XPStringUtility
	{
		private XPStringUtility() {}

		public static char CharAt(String s, int index) { return s[index]; }
		public static bool EqualsIgnoreCase(String a, String b) { return String.Compare(a, b, StringComparison.OrdinalIgnoreCase) == 0; }
		public static int IndexOf(String s, char c) { return s.IndexOf(c); }
		public static int IndexOf(String s, String sub) { return s.IndexOf(sub, StringComparison.Ordinal); }
		public static int LastIndexOf(String s, char c) { return s.LastIndexOf(c); }
		public static bool StartsWith(String s, String prefix) { return s.StartsWith(prefix, StringComparison.Ordinal); }
		public static String Substring(String s, int begin) { return s.Substring(begin); }
		/// <summary> The chars from begin up to, not including, end.</summary>
		public static String Substring(String s, int begin, int end) { return s.Substring(begin, end - begin); }
		public static String Trim(String s) { return s.Trim(); }
		/// <summary> The UTF-8 bytes of s.</summary>
		public static byte[] GetBytes(String s) { return Encoding.UTF8.GetBytes(s); }
		public static char[] GetChars(String s) { return s.ToCharArray(); }
	}
}
