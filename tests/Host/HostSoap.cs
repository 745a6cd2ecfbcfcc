using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Backend.Tests.Host
{
    /// <summary>
    /// Posts SOAP 1.1 requests to one service of the web host that scripts/start-host.sh runs
    /// (base URL in HOST_URL), keeping the session cookie across calls as the portal does.
    /// </summary>
    public class HostSoap
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly string BaseUrl =
            (Environment.GetEnvironmentVariable("HOST_URL") ?? "http://127.0.0.1:8380/").TrimEnd('/') + "/";
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly string url;

        public HostSoap(string path)
        {
            url = BaseUrl + path;
        }

        /// <summary>Sends body as the content of soap:Body; returns the whole Body (response or soap:Fault).</summary>
        public XElement Call(string action, string body)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers.Add("SOAPAction", "\"" + action + "\"");
            req.CookieContainer = Cookies;
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\""
                + " xmlns:soapenc=\"http://schemas.xmlsoap.org/soap/encoding/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            using (Stream s = req.GetRequestStream())
                s.Write(bytes, 0, bytes.Length);
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
            using (resp)
                return XDocument.Load(resp.GetResponseStream()).Root.Element(Soap + "Body");
        }

        /// <summary>The "return" element of a response body, following an RPC/encoded href.</summary>
        public static XElement Return(XElement body)
        {
            XElement ret = body.Descendants().First(e => e.Name.LocalName == "return");
            string href = (string)ret.Attribute("href");
            return href == null ? ret : body.Descendants().First(e => (string)e.Attribute("id") == href.Substring(1));
        }

        /// <summary>The items of a string[] return value.</summary>
        public static string[] Strings(XElement body)
        {
            return Return(body).Elements().Select(e => e.Value).ToArray();
        }
    }
}
