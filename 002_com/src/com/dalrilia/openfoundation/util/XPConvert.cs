using System;
using System.Globalization;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Conversions with Java's meaning; text that does not parse throws XPFormatException.</summary>
	public class XPConvert
	{
		private XPConvert() {}

		public static int ToInteger(Object o)
		{
			String s = o as String;
			if (o != null && s == null)
				return System.Convert.ToInt32(o, CultureInfo.InvariantCulture);
			int result;
			if (s == null || !Int32.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
				throw new XPFormatException("Not an integer: \"" + s + "\"");
			return result;
		}

		public static double ToDouble(Object o)
		{
			String s = o as String;
			if (o != null && s == null)
				return System.Convert.ToDouble(o, CultureInfo.InvariantCulture);
			double result;
			if (s == null || !Double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				throw new XPFormatException("Not a number: \"" + s + "\"");
			return result;
		}

		/// <summary> A bool as it is; text is true only when it is "true" in any case.</summary>
		public static bool ToBoolean(Object o)
		{
			if (o is bool)
				return (bool)o;
			return o != null && o.ToString().Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
		}

		public static String ToString(Object o)
		{
			if (o is bool)
				return (bool)o ? "true" : "false";
			return System.Convert.ToString(o, CultureInfo.InvariantCulture);
		}
	}
}
