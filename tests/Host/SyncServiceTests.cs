/*
 * Runs synchronisation in two ways. The hosted sync services are called over both bindings, and
 * XPSyncProvider runs in process around PagedDirectory. Pages and Members call a paged method
 * until it answers an empty page. Pages stops after ten calls and Members after ten records.
 * PagedDirectory answers an empty first page that is not the last, and reaches one child group
 * through two parents. This checks that flattening reads past that page and lists the shared
 * group's user once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using com.dalrilia.remote.auth.xp;
using com.dalrilia.remote.util.xp;
using Dalrilia.Remote.Auth;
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
        /// <summary>
        /// Added only to the RPC method element.
        /// </summary>
        private const string Enc = " soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"";

        private static XElement Call(HostSoap soap, bool rpc, string method, string args = "")
        {
            // RPC uses a prefixed method element with the encoding style. Doc/literal uses the
            // namespace as the default.
            string open = rpc ? "<a:" + method + " xmlns:a=\"" + Ns + "\"" + Enc + ">" : "<" + method + " xmlns=\"" + Ns + "\">";
            XElement body = soap.Call(Ns + "." + method, open + args + (rpc ? "</a:" : "</") + method + ">");
            // Any fault fails the test at once, so Pages never sees one.
            Assert.Null(body.Element(HostSoap.Soap + "Fault"));
            return body;
        }

        /// <summary>Calls method until it answers an empty page; returns the UniqueName of every record.</summary>
        private static List<string> Pages(HostSoap soap, bool rpc, string method, string args = "")
        {
            var all = new List<string>();
            // The ten-call cap stops a service that never answers an empty page from looping
            // forever; the records read so far are returned.
            for (int i = 0; i < 10; i++)
            {
                string[] page = HostSoap.Strings(Call(soap, rpc, method, args));
                if (page.Length == 0)
                    return all;
                // The sample provider hands out pages of at most two records.
                Assert.True(page.Length <= 2);
                // Each record is an XML string, and only its UniqueName attribute is kept.
                all.AddRange(page.Select(r => (string)XElement.Parse(r).Attribute("UniqueName")));
            }
            return all;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SyncWalksGroupsUsersAndMembersPageByPage(bool rpc)
        {
            var soap = new HostSoap(rpc ? "SyncProviderSoapRpcBinding.asmx" : "SyncProviderSoapBinding.asmx");
            // RPC sends nil pairs and doc/literal sends PTC_FLATTEN_GROUPS=1, yet both expect the
            // same flattened members.
            string pairs = rpc
                ? "<NameValuePairs xsi:nil=\"true\"/>"
                : "<NameValuePairs><NamedValue xmlns=\"http://www.xui-schemas.example/xmlschemas/xui/\"><name>PTC_FLATTEN_GROUPS</name><value>1</value></NamedValue></NameValuePairs>";
            Assert.Equal("1", HostSoap.Return(Call(soap, rpc, "Initialize", pairs)).Value);

            Assert.Equal(new[] { "engineering", "platform", "sales" }, Pages(soap, rpc, "GetGroups"));
            Assert.Equal(new[] { "user:guest", "user:auditor", "user:operator" }, Pages(soap, rpc, "GetUsers"));
            // Flattened: engineering's own users, then those of its child group platform.
            Assert.Equal(new[] { "user:alice", "user:bob", "user:carol", "user:dave", "user:erin", "user:heidi", "user:ivan" },
                Pages(soap, rpc, "GetMembers", "<GroupID>engineering</GroupID>"));
            // The sales group is expected to yield only its own two users.
            Assert.Equal(new[] { "user:frank", "user:grace" }, Pages(soap, rpc, "GetMembers", "<GroupID>sales</GroupID>"));

            Call(soap, rpc, "Shutdown");
        }

        /// <summary>
        /// A directory in which every group first answers an empty page of users that is not the
        /// last, and two child groups of "top" share the child group "shared".
        /// </summary>
        private class PagedDirectory : ISyncProvider
        {
            /// <summary>
            /// For each group, index 0 lists its users and index 1 its child group IDs. Both left
            /// and right list shared.
            /// </summary>
            private static readonly Dictionary<string, string[][]> Groups = new Dictionary<string, string[][]>
            {
                { "top", new[] { new[] { "ann" }, new[] { "left", "right" } } },
                { "left", new[] { new string[0], new[] { "shared" } } },
                { "right", new[] { new string[0], new[] { "shared" } } },
                { "shared", new[] { new[] { "sam" }, new string[0] } }
            };

            public SyncObjectList GetGroups() { return new SyncObjectList(new SyncObject[0]); }
            public SyncObjectList GetUsers() { return new SyncObjectList(new SyncObject[0]); }
            /// <summary>
            /// Each attach makes a new Group, so its asked flag starts false.
            /// </summary>
            public IGroup AttachToGroup(string groupID) { return new Group(Groups[groupID]); }
            public bool Initialize(SyncInfo syncInfo) { return true; }
            public void Reset() { }
            public void Shutdown() { }

            private class Group : IGroup
            {
                private readonly string[][] members;
                private bool asked;

                public Group(string[][] members) { this.members = members; }

                public ChildUserList GetChildUsers()
                {
                    // The first call gives an empty list built with false, the not-last page the
                    // class summary describes. Later calls give every user in members[0].
                    bool first = !asked;
                    asked = true;
                    return first ? new ChildUserList(new ChildUser[0], false)
                        : new ChildUserList(members[0].Select(u => new ChildUser(u, u, "user:" + u)).ToArray());
                }

                public ChildGroupList GetChildGroups()
                {
                    // Child groups come back in full on every call.
                    return new ChildGroupList(members[1].Select(g => new ChildGroup(g)).ToArray());
                }
            }
        }

        private static List<string> Members(XPSyncProvider sync, string groupID)
        {
            var all = new List<string>();
            // Stops on an empty page or once ten records are collected. A missing attribute casts
            // to null, and null concatenates as empty, so each entry is whichever of UniqueName or
            // GroupUniqueName the record has.
            for (string[] page; (page = sync.GetMembers(groupID)).Length > 0 && all.Count < 10; )
                all.AddRange(page.Select(r => (string)XElement.Parse(r).Attribute("UniqueName") + (string)XElement.Parse(r).Attribute("GroupUniqueName")));
            return all;
        }

        [Fact]
        public void MembersAreReadPastAnEmptyPageAndASharedChildGroupOnce()
        {
            var sync = new XPSyncProvider(new PagedDirectory());
            sync.Initialize(new[] { new XPNamedValue("PTC_FLATTEN_GROUPS", "1") });
            // Flattened: ann from top, then sam once, although shared is reached through both left
            // and right.
            Assert.Equal(new[] { "user:ann", "user:sam" }, Members(sync, "top"));

            sync = new XPSyncProvider(new PagedDirectory());
            sync.Initialize(new[] { new XPNamedValue("PTC_FLATTEN_GROUPS", "0") });
            // Not flattened: top's own user, then its child groups as group records named left and
            // right.
            Assert.Equal(new[] { "user:ann", "left", "right" }, Members(sync, "top"));
        }
    }
}
