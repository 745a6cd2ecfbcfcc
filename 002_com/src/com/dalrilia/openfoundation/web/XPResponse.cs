/*
 * Carries the headers, cookies and redirects of the IXPResponse calls onto an ASP.NET
 * HttpResponse.
 */
using System;
using System.Web;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> An IXPResponse over an ASP.NET HttpResponse.</summary>
	public class XPResponse : IXPResponse
	{
		private HttpResponse response;

		public XPResponse(HttpResponse response)
		{
			this.response = response;
		}

		public virtual void AddHeader(String name, String value)
		{
			response.AppendHeader(name, value);
		}

		public virtual void AddCookie(XPCookie cookie)
		{
			HttpCookie httpCookie = new HttpCookie(cookie.GetName(), cookie.GetValue());
			if (cookie.GetPath() != null)
				httpCookie.Path = cookie.GetPath();
			// 0 sets a date a year back so the browser drops the cookie; a positive value sets now
			// plus that many seconds; a negative value sets no date, leaving a session cookie.
			if (cookie.GetExpires() == 0)
				httpCookie.Expires = DateTime.Now.AddYears(-1);
			else if (cookie.GetExpires() > 0)
				httpCookie.Expires = DateTime.Now.AddSeconds(cookie.GetExpires());
			response.AppendCookie(httpCookie);
		}

		public virtual void Redirect(String url)
		{
			response.Redirect(url, false);
		}
	}
}
