/*
 * Walks the XUI admin editor service through Initialize, GetPages, GetPageContent, Finalize and
 * Validate on one HostSoap, because the editor is kept in that session. The call helper asserts
 * that no response holds a Fault, so refusals can only show up as status codes.
 */
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.Host;
using Xunit;

namespace Backend.Tests.Services
{
    /// <summary>
    /// The hosted XUIService with the sample IAdminEditor (two pages; the first refuses an empty
    /// ServerName with status 7); the editor lives in the session of one HostSoap.
    /// </summary>
    public class SciServiceTests
    {
        private const string Ns = "urn:dalrilia-com:XUIService";
        private static readonly XNamespace Xui = "http://www.dalrilia.com/xmlschemas/xui/";
        private readonly HostSoap soap = new HostSoap("XUIService.asmx");

        private XElement Call(string method, string args = "")
        {
            XElement body = soap.Call(Ns + "." + method, "<" + method + " xmlns=\"" + Ns + "\">" + args + "</" + method + ">");
            // Asserting at the call names the method that faulted, instead of failing later on a
            // missing element.
            Assert.Null(body.Element(HostSoap.Soap + "Fault"));
            return body;
        }

        private static string Settings(string serverName)
        {
            // NamedValue belongs to the XUI schema namespace rather than the service's, so it
            // declares its own xmlns.
            return "<Settings><NamedValue xmlns=\"" + Xui + "\"><name>ServerName</name><value>" + serverName + "</value></NamedValue></Settings>";
        }

        [Fact]
        public void PagesShowTheirContentAndFinalizeReturnsTheSettings()
        {
            // Initialize comes first. The pages and content read below come from the editor it set
            // up in the session.
            Call("Initialize", "<Locale>en-us</Locale><Namespace>dalrilia-com:cws:ds</Namespace><ParentInfo/>");
            Assert.Equal(new[] { "Server", "Options" }, Call("GetPages").Descendants(Xui + "title").Select(t => t.Value));

            // Page 1 puts the ServerName sent in Settings back into its first control's value.
            XElement page = HostSoap.Return(Call("GetPageContent", "<PageNumber>1</PageNumber>" + Settings("srv1") + "<ErrorCode>0</ErrorCode>"));
            XElement server = page.Descendants(Xui + "control").First();
            Assert.Equal("ServerName", (string)server.Attribute("name"));
            Assert.Equal("srv1", server.Element(Xui + "value").Value);
            // The mandatory element carries the message shown when the field is empty.
            Assert.Equal("Enter a server name.", server.Descendants(Xui + "mandatory").Single().Value);

            // Finalize returns the posted ServerName together with Configured=true, which the
            // editor adds.
            var settings = HostSoap.Return(Call("Finalize", Settings("srv1"))).Elements()
                .ToDictionary(nv => nv.Element(Xui + "name").Value, nv => nv.Element(Xui + "value").Value);
            Assert.Equal("srv1", settings["ServerName"]);
            Assert.Equal("true", settings["Configured"]);
        }

        [Theory]
        [InlineData("", "7")]
        [InlineData("srv1", "0")]
        public void ValidateRefusesAnEmptyServerName(string serverName, string code)
        {
            // Validate runs here on a fresh HostSoap without Initialize. Page 1 answers 7 for an
            // empty name and 0 for srv1.
            Assert.Equal(code, HostSoap.Return(Call("Validate", "<PageNumber>1</PageNumber>" + Settings(serverName))).Value);
        }
    }
}
