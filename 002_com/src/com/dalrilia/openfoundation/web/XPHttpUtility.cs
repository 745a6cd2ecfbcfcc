using System;
using System.Text;
using System.Web;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> URL and HTML coding of text.</summary>
	public class XPHttpUtility
	{
		/// <summary> Form-URL-encodes s (a space becomes '+') in the named character set.</summary>
		public static String UrlEncode(String s, String encoding)
		{
			return HttpUtility.UrlEncode(s, Encoding.GetEncoding(encoding));
		}

		/// <summary> Decodes a form-URL-encoded s ('+' becomes a space) in the named character set.</summary>
		public static String UrlDecode(String s, String encoding)
		{
			return HttpUtility.UrlDecode(s, Encoding.GetEncoding(encoding));
		}

		public static String HtmlEncode(String s)
		{
			return HttpUtility.HtmlEncode(s);
		}
	}
}
