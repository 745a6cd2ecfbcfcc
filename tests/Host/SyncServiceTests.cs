using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Backend.Tests.Host
{
    /// <summary>
    /// A synchronisation run through the hosted SyncProviderSoapBinding services with the sample
    /// ISyncProvider (pages of two): the provider lives in the session, so the cookie carries the
    /// paging state from call to call.
    /// </summary>
    public class SyncServiceTests
    {
        private const string Ns = "urn:dalrilia-com:AWService";
        private const string Enc = " soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"";

        private static XElement Call(HostSoap soap, bool rpc, string method, string args = "")
        {
            string open = rpc ? "<a:" + method + " xmlns:a=\"" + Ns + "\"" + Enc + ">" : "<" + method + " xmlns=\"" + Ns + "\">";
            XElement body = soap.Call(Ns + "." + method, open + args + (rpc ? "</a:" : "</") + method + ">");
            Assert.Null(body.Element(HostSoap.Soap + "Fault"));
            return body;
        }

        /// <summary>Calls method until it answers an empty page; returns the UniqueName of every record.</summary>
        private static List<string> Pages(HostSoap soap, bool rpc, string method, string args = "")
        {
            var all = new List<string>();
            for (int i = 0; i < 10; i++)
            {
                string[] page = HostSoap.Strings(Call(soap, rpc, method, args));
                if (page.Length == 0)
                    return all;
                Assert.True(page.Length <= 2);
                // RPC/encoded escapes each record once more (SingleXMLEncode).
                all.AddRange(page.Select(r => (string)XElement.Parse(rpc ? XElement.Parse("<x>" + r + "</x>").Value : r).Attribute("UniqueName")));
            }
            return all;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SyncWalksGroupsUsersAndMembersPageByPage(bool rpc)
        {
            var soap = new HostSoap(rpc ? "SyncProviderSoapRpcBinding.asmx" : "SyncProviderSoapBinding.asmx");
            string pairs = rpc
                ? "<NameValuePairs xsi:nil=\"true\"/>"
                : "<NameValuePairs><NamedValue xmlns=\"http://www.xui-schemas.example/xmlschemas/xui/\"><name>PTC_FLATTEN_GROUPS</name><value>1</value></NamedValue></NameValuePairs>";
            Assert.Equal("1", HostSoap.Return(Call(soap, rpc, "Initialize", pairs)).Value);

            Assert.Equal(new[] { "engineering", "platform", "sales" }, Pages(soap, rpc, "GetGroups"));
            Assert.Equal(new[] { "user:guest", "user:auditor", "user:operator" }, Pages(soap, rpc, "GetUsers"));
            // Flattened: engineering's own users, then those of its child group platform.
            Assert.Equal(new[] { "user:alice", "user:bob", "user:carol", "user:dave", "user:erin", "user:heidi", "user:ivan" },
                Pages(soap, rpc, "GetMembers", "<GroupID>engineering</GroupID>"));
            Assert.Equal(new[] { "user:frank", "user:grace" }, Pages(soap, rpc, "GetMembers", "<GroupID>sales</GroupID>"));

            Call(soap, rpc, "Shutdown");
        }
    }
}
