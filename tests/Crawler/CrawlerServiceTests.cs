/*
 * Drives the container and document provider SOAP services of a running host, and the DocFetch
 * page, against a temporary folder that each test instance builds and then deletes. A test that
 * calls a service makes one HostSoap for it, so the cookie container carries session state through
 * Initialize, Attach, the queries and Shutdown, in that order. Call wraps the method element in
 * the service namespace and checks whether a soap:Fault came back. Values, Meta and
 * HostSoap.Return pick results out of the body. Get moves any URL the services hand out onto the
 * host's base URL and adds the portlet headers before fetching it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Backend.Tests.Host;
using Xunit;

namespace Backend.Tests.Crawler
{
	/// <summary>
	/// The crawler's calls to the hosted ContainerProviderSoapBinding / DocumentProviderSoapBinding
	/// (doc/literal) and to the DocFetch page, over a folder of files made for the run and the
	/// sample crawler of examples/Providers.
	/// </summary>
	public class CrawlerServiceTests : IDisposable
	{
		/// <summary>
		/// Call uses each namespace in two ways: as the method element's xmlns, and, joined with
		/// "." and the method name, as the SOAPAction.
		/// </summary>
		private const string Cont = "urn:dalrilia-com:ContainerProvider";
		private const string Doc = "urn:dalrilia-com:DocumentProvider";
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own folder under the
		/// temp directory.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "crawl-" + Guid.NewGuid().ToString("N"));

		public CrawlerServiceTests()
		{
			// The folders are created as c, a, b, so the expected a, b, c order later cannot come
			// from creation order alone.
			foreach (string d in new[] { "c", "a", "b" })
				Directory.CreateDirectory(Path.Combine(root, d));
			File.WriteAllText(Path.Combine(root, "notes.txt"), "hello crawler");
			File.WriteAllText(Path.Combine(root, "page.html"), "<p>hi</p>");
			// One user line and one group line, which ListUsers and ListGroups are expected to
			// return. The document test also reads its group from this file, in the file's folder.
			File.WriteAllText(Path.Combine(root, ".acl"), "user corp\\alice\ngroup corp\\staff\n");
		}

		public void Dispose()
		{
			// The delete is recursive, so it also removes files that tests add, such as the plus
			// and percent names.
			Directory.Delete(root, true);
		}

		private static XElement Call(HostSoap soap, string ns, string method, string args = "", bool fault = false)
		{
			// For example, Call(soap, Cont, "Shutdown") posts the action Cont + ".Shutdown" with
			// the body <Shutdown xmlns="...Cont..."></Shutdown>, plus any args inside.
			XElement body = soap.Call(ns + "." + method, "<" + method + " xmlns=\"" + ns + "\">" + args + "</" + method + ">");
			// Passes only when a fault is present exactly as expected. On failure the whole body
			// becomes the assertion message.
			Assert.True(fault == (body.Element(HostSoap.Soap + "Fault") != null), body.ToString());
			return body;
		}

		private static string[] Values(XElement body, string name)
		{
			// Matches on local name only, ignoring namespaces, and keeps document order. The
			// result is empty when nothing matches.
			return HostSoap.Return(body).Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();
		}

		private static string DataSource(string name, string value)
		{
			// Only the container tests pass a dummy pair. The document tests pass UseDocFetch this
			// way.
			return "<DataSourceInfo><NamedValue xmlns=\"http://www.dalrilia.com/xmlschemas/xui/\"><name>" + name
				+ "</name><value>" + value + "</value></NamedValue></DataSourceInfo>";
		}

		private static string Meta(XElement body, string name)
		{
			// Each metadata entry's first child holds the name and its last child the value.
			// Single throws when the name is missing or appears twice.
			return HostSoap.Return(body).Elements().Where(e => e.Elements().First().Value == name).Select(e => e.Elements().Last().Value).Single();
		}

		/// <summary>GETs a URL the services handed out, on the host under test, as the portal's gateway does.</summary>
		private static HttpWebResponse Get(string url)
		{
			var req = (HttpWebRequest)WebRequest.Create(HostSoap.BaseUrl + new Uri(url).PathAndQuery.TrimStart('/'));
			foreach (var h in Backend.Tests.Portlet.Gateway.PortletHeaders())
				req.Headers[h.Key] = h.Value;
			// Error statuses come back as responses, so tests can assert on 404 or 500. A failure
			// with no response still throws.
			try { return (HttpWebResponse)req.GetResponse(); }
			catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
		}

		private static string Text(HttpWebResponse resp)
		{
			using (resp)
			using (var r = new StreamReader(resp.GetResponseStream()))
				return r.ReadToEnd();
		}

		[Fact]
		public void ContainerGivesChildrenInBatchesItsAclMetadataAndLog()
		{
			var soap = new HostSoap("ContainerProviderSoapBinding.asmx");
			Call(soap, Cont, "Initialize", DataSource("x", "y"));
			// An existing folder answers "0". The missing-path test expects "1".
			Assert.Equal("0", HostSoap.Return(Call(soap, Cont, "AttachToContainer",
				"<ContainerLocation>" + root + "</ContainerLocation><Locale>en</Locale><ChildRequestHint>1</ChildRequestHint>")).Value);

			// With batches of two, the three folders come back as a and b, then c, then nothing.
			// The provider keeps its place between calls in the session.
			string batch = "<MaxContainers>2</MaxContainers>";
			Assert.Equal(new[] { "a", "b" }, Values(Call(soap, Cont, "GetChildContainers", batch), "displayName"));
			Assert.Equal(new[] { Path.Combine(root, "c") }, Values(Call(soap, Cont, "GetChildContainers", batch), "location"));
			Assert.Empty(Values(Call(soap, Cont, "GetChildContainers", batch), "location"));
			// Only the two ordinary files are expected; .acl is not among them, even with room for
			// five.
			Assert.Equal(new[] { "notes.txt", "page.html" }, Values(Call(soap, Cont, "GetChildDocuments", "<MaxDocuments>5</MaxDocuments>"), "displayName"));

			XElement users = Call(soap, Cont, "ListUsers", "<MaxUsers>5</MaxUsers>");
			// Domain and name come back as separate elements. Zipping them rebuilds the
			// domain\name form written in .acl.
			Assert.Equal(new[] { "corp\\alice" }, Values(users, "domain").Zip(Values(users, "name"), (d, n) => d + "\\" + n));
			Assert.Equal(new[] { "staff" }, Values(Call(soap, Cont, "ListGroups", "<MaxGroups>5</MaxGroups>"), "name"));
			Assert.Equal(Path.GetFileName(root), Meta(Call(soap, Cont, "GetMetaData"), "Name"));
			// Exactly one log entry is expected after attaching.
			Assert.Equal(new[] { "Attached to folder " + root }, HostSoap.Strings(Call(soap, Cont, "GetLogEntries")));
			Call(soap, Cont, "Shutdown");
		}

		[Fact]
		public void DocumentGivesMetadataAndItsOwnIndexingUrl()
		{
			var soap = new HostSoap("DocumentProviderSoapBinding.asmx");
			string file = Path.Combine(root, "notes.txt");
			// With UseDocFetch false, both the index URL and the document are plain file: URIs of
			// the path.
			Call(soap, Doc, "Initialize", DataSource("UseDocFetch", "false"));
			Assert.Equal("0", HostSoap.Return(Call(soap, Doc, "AttachToDocument",
				"<DocumentLocation>" + file + "</DocumentLocation><Locale>en</Locale><Signature>s1</Signature>")).Value);

			XElement meta = Call(soap, Doc, "GetMetaData");
			Assert.Equal("text/plain", Meta(meta, "Content Type"));
			Assert.Equal("notes.txt", Meta(meta, "File Name"));
			Assert.Equal(new Uri(file).AbsoluteUri, Meta(meta, "INDEXURL"));
			Assert.Equal(new Uri(file).AbsoluteUri, HostSoap.Return(Call(soap, Doc, "GetDocument", "<Format>0</Format>")).Value);
			// The document's groups come from the .acl in the file's folder.
			Assert.Equal(new[] { "staff" }, Values(Call(soap, Doc, "ListGroups", "<MaxGroups>5</MaxGroups>"), "name"));
		}

		[Fact]
		public void DocFetchModeServesACopyAndClicksThroughToTheDocFetchPage()
		{
			var soap = new HostSoap("DocumentProviderSoapBinding.asmx");
			string file = Path.Combine(root, "page.html");
			Call(soap, Doc, "Initialize", DataSource("UseDocFetch", "true"));
			Call(soap, Doc, "AttachToDocument", "<DocumentLocation>" + file + "</DocumentLocation><Locale>en</Locale><Signature>s1</Signature>");
			string click = Meta(Call(soap, Doc, "GetMetaData"), "URL");
			// The expected prefix has a fixed host and port rather than BaseUrl. The path is
			// escaped with EscapeDataString and %2F lowered to %2f to match the service's form.
			Assert.StartsWith("http://127.0.0.1:8380/DocFetch.aspx?path=" + Uri.EscapeDataString(file).Replace("%2F", "%2f"), click);

			// The copy is served under IndexURLPrefix until Shutdown clears it.
			string index = HostSoap.Return(Call(soap, Doc, "GetDocument", "<Format>0</Format>")).Value;
			// The name is eight digits with .bin, and IEFile carries the original file name.
			Assert.Matches("^http://127.0.0.1:8380/docfetch-index/[0-9]{8}\\.bin\\?IEFile=page.html$", index);
			Assert.Equal("<p>hi</p>", Text(Get(index)));
			Call(soap, Doc, "Shutdown");
			// Once Shutdown has run, the served copy gives 404. The click-through below still
			// works because it names the file by path.
			Assert.Equal(HttpStatusCode.NotFound, Get(index).StatusCode);

			// The click-through URL is one the DocFetch page reads: it streams the file.
			HttpWebResponse page = Get(click);
			Assert.Equal(HttpStatusCode.OK, page.StatusCode);
			Assert.StartsWith("text/html", page.ContentType);
			// The file name goes out as given, with inline disposition.
			Assert.Equal("inline; filename=page.html", page.Headers["Content-Disposition"]);
			Assert.Equal("<p>hi</p>", Text(page));
		}

		[Fact]
		public void NamesWithPlusAndPercentStreamThroughTheDocFetchPage()
		{
			var soap = new HostSoap("DocumentProviderSoapBinding.asmx");
			Call(soap, Doc, "Initialize", DataSource("UseDocFetch", "true"));
			// '+' and '%' are characters a query-string decoder treats specially. Each name is
			// fetched both through the metadata URL and through a URL escaped here.
			foreach (string name in new[] { "a+b c.txt", "100% sure.txt" })
			{
				string file = Path.Combine(root, name);
				File.WriteAllText(file, "body of " + name);
				// The same session attaches to a new document on each pass, with no Shutdown in
				// between.
				Call(soap, Doc, "AttachToDocument", "<DocumentLocation>" + file + "</DocumentLocation><Locale>en</Locale><Signature>s1</Signature>");
				Assert.Equal("body of " + name, Text(Get(Meta(Call(soap, Doc, "GetMetaData"), "URL"))));
				Assert.Equal("body of " + name, Text(Get("http://h/DocFetch.aspx?path=" + Uri.EscapeDataString(file))));
			}
		}

		[Fact]
		public void DocFetchTakesTheContentTypeFromTheMetadataWhenTheUrlHasNone()
		{
			// No SOAP session is used; the page is asked directly with only the path.
			HttpWebResponse page = Get("http://h/DocFetch.aspx?path=" + Uri.EscapeDataString(Path.Combine(root, "notes.txt")));
			Assert.StartsWith("text/plain", page.ContentType);
			Assert.Equal("hello crawler", Text(page));
		}

		[Fact]
		public void MissingPathsAnswerNoLongerExistsAndTheDocFetchPageFails()
		{
			string gone = Path.Combine(root, "gone");
			var cont = new HostSoap("ContainerProviderSoapBinding.asmx");
			Call(cont, Cont, "Initialize", DataSource("x", "y"));
			// A missing folder answers "1" rather than a fault.
			Assert.Equal("1", HostSoap.Return(Call(cont, Cont, "AttachToContainer",
				"<ContainerLocation>" + gone + "</ContainerLocation><Locale>en</Locale><ChildRequestHint>1</ChildRequestHint>")).Value);
			// The binding refuses a zero batch size before it asks the provider.
			Assert.Contains("MaxContainers cannot be 0", Call(cont, Cont, "GetChildContainers", "<MaxContainers>0</MaxContainers>", true).Value);

			var doc = new HostSoap("DocumentProviderSoapBinding.asmx");
			Call(doc, Doc, "Initialize", DataSource("UseDocFetch", "true"));
			// The document service answers "1" the same way for the missing path.
			Assert.Equal("1", HostSoap.Return(Call(doc, Doc, "AttachToDocument",
				"<DocumentLocation>" + gone + "</DocumentLocation><Locale>en</Locale><Signature>s</Signature>")).Value);

			// The page wraps the provider's ServiceException in an HttpException: a 500 naming it.
			HttpWebResponse page = Get("http://h/DocFetch.aspx?path=" + Uri.EscapeDataString(gone));
			Assert.Equal(HttpStatusCode.InternalServerError, page.StatusCode);
			Assert.Contains("NoLongerExistsException", Text(page));
		}
	}
}
