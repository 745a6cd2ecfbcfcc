using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPFormat
	{
		private XPFormat() {}

		/// <summary> Fills the "{0}" places of format with the arguments.</summary>
		public static String Format(String format, params Object[] args) { return String.Format(format, args); }
	}
}
