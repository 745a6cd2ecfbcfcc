using System;
using System.Text;
using System.Web;
using com.dalrilia.openfoundation.io;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> An IXPRequest over an ASP.NET HttpRequest.</summary>
	public class XPRequest : IXPRequest
	{
		private HttpRequest request;
		private bool readForm;

		public XPRequest(HttpRequest request) : this(request, true) {}

		/// <summary> readForm: whether the body may be read as a form; the proxy passes false, its
		/// body being the payload read through GetInputStream. No member here parses the form.</summary>
		public XPRequest(HttpRequest request, bool readForm)
		{
			this.request = request;
			this.readForm = readForm;
		}

		public virtual String GetHeader(String name)
		{
			return request.Headers[name];
		}

		public virtual XPCookie[] GetCookies()
		{
			HttpCookieCollection cookies = request.Cookies;
			XPCookie[] result = new XPCookie[cookies.Count];
			for (int i = 0; i < cookies.Count; i++)
				result[i] = new XPCookie(cookies[i].Name, cookies[i].Value);
			return result;
		}

		public virtual String GetQueryString()
		{
			String query = request.Url.Query;
			return query.Length == 0 ? null : query.Substring(1);
		}

		public virtual String GetRequestURL()
		{
			return request.Url.GetLeftPart(UriPartial.Path);
		}

		public virtual String GetBasicAuthUserName()
		{
			String[] credentials = GetBasicAuth();
			return credentials == null ? null : credentials[0];
		}

		public virtual String GetBasicAuthPassword()
		{
			String[] credentials = GetBasicAuth();
			return credentials == null || credentials.Length < 2 ? null : credentials[1];
		}

		public virtual int GetContentLength()
		{
			return request.ContentLength;
		}

		public virtual XPInputStream GetInputStream()
		{
			return new XPInputStream(request.InputStream);
		}

		/// <summary> "Basic base64(user:password)" split into user and password, or null.</summary>
		private String[] GetBasicAuth()
		{
			String header = request.Headers["Authorization"];
			if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
				return null;
			String decoded = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
			return decoded.Split(new char[] {':'}, 2);
		}
	}
}
