using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> An absolute URL over System.Uri; ToString gives back the text it was made from.</summary>
	public class XPURL
	{
		private String m_text;
		private Uri m_uri;

		/// <summary> Throws XPMalformedURLException for a null, empty or not absolute URL.</summary>
		public XPURL(String url)
		{
			// The scheme test refuses a bare path, which Mono on Unix would take as a file URI.
			if (url == null || !Uri.TryCreate(url, UriKind.Absolute, out m_uri)
				|| !url.StartsWith(m_uri.Scheme + ":", StringComparison.OrdinalIgnoreCase))
				throw new XPMalformedURLException(url == null ? "null" : "no protocol: " + url);
			m_text = url;
		}

		public virtual Uri GetUnderlyingObject()
		{
			return m_uri;
		}

		public override String ToString()
		{
			return m_text;
		}
	}
}
