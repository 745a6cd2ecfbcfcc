using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Backend.Tests.Host;

namespace Backend.Tests.Portlet
{
	/// <summary>
	/// Calls a sample page of examples/Portlet on the web host (under /Portlet) as the portal
	/// gateway does: CSP headers in, the page's "key: value" lines and response headers out.
	/// </summary>
	public class Gateway
	{
		public readonly Dictionary<string, string> Lines = new Dictionary<string, string>();
		public WebHeaderCollection Headers;

		public static Dictionary<string, string> PortletHeaders(string protocol = "1.4")
		{
			return new Dictionary<string, string> {
				{ "CSP-Gateway-Type", "Portlet" }, { "CSP-Protocol-Version", protocol },
				{ "CSP-Gateway-Specific-Config", "PT-Gadget-ID=7,PT-User-Name=alice,PT-User-ID=201,PT-Guest-User=0,PT-Time-Zone=11" } };
		}

		public Gateway(string pathAndQuery, IDictionary<string, string> headers, string xmlBody = null)
		{
			var req = (HttpWebRequest)WebRequest.Create(HostSoap.BaseUrl + "Portlet/" + pathAndQuery);
			foreach (var h in headers)
				req.Headers[h.Key] = h.Value;
			if (xmlBody != null)
			{
				req.Method = "POST";
				req.ContentType = "text/xml";
				byte[] bytes = Encoding.UTF8.GetBytes(xmlBody);
				using (Stream s = req.GetRequestStream())
					s.Write(bytes, 0, bytes.Length);
			}
			using (var resp = (HttpWebResponse)req.GetResponse())
			using (var reader = new StreamReader(resp.GetResponseStream()))
			{
				Headers = resp.Headers;
				foreach (string line in reader.ReadToEnd().Split('\n').Where(l => l.Contains(": ")))
					Lines[line.Substring(0, line.IndexOf(": "))] = line.Substring(line.IndexOf(": ") + 2);
			}
		}
	}
}
