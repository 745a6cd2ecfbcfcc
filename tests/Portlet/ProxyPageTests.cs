/*
 * Sends proxy-style CSP headers to the sample proxy page and checks the environment, identity,
 * roles and XML payload it reports. It also checks the scope order used to look up a setting for
 * each resource identifier, and how a session setting is written and removed.
 */
using System.Collections.Generic;
using Xunit;

namespace Backend.Tests.Portlet
{
	/// <summary>
	/// The sample proxy page (examples/Portlet/proxy.aspx) builds its context with
	/// ProxyContextFactory; setting scopes come from examples/Portlet/proxy-settings.xml.
	/// </summary>
	public class ProxyPageTests
	{
		/// <summary>
		/// The identifier picks the resource whose scope chain applies. Realm and global headers
		/// supply teal and gold as fallbacks.
		/// </summary>
		private static Dictionary<string, string> ProxyHeaders(string identifier)
		{
			return new Dictionary<string, string> {
				{ "CSP-Gateway-Type", "Proxy" }, { "CSP-Protocol-Version", "1.4" },
				{ "CSP-Gateway-Specific-Config", "PT-Gadget-ID=7,PT-Identifier=" + identifier + ",PT-User-Name=alice,PT-User-ID=201,PT-Guest-User=0" },
				{ "CSP-Activity-Rights", "Reader,Editor,Reader" },
				{ "CSP-Global-Gadget-Pref", "color=gold" }, { "CSP-Realm-Pref", "color=teal" } };
		}

		[Fact]
		public void EnvironmentIdentifiersUserRolesAndXmlPayload()
		{
			var page = new Gateway("proxy.aspx", ProxyHeaders("calendar"), "<?xml version=\"1.0\"?><order id=\"1\"><item/></order>");
			Assert.Equal(new[] { "Proxy", "1.4", "calendar", "7" },
				new[] { page.Lines["environment"], page.Lines["protocol"], page.Lines["identifier"], page.Lines["instance"] });
			// CSP-Activity-Rights lists Reader twice, but the roles come back as "Reader,Editor",
			// with the duplicate dropped and first-seen order kept. The payload line is the root
			// element name of the posted XML.
			Assert.Equal(new[] { "alice", "False", "Reader,Editor" }, new[] { page.Lines["user"], page.Lines["anonymous"], page.Lines["roles"] });
			Assert.Equal("order", page.Lines["payload"]);
		}

		[Theory]
		[InlineData("calendar", "blue")] // the setting's own chain: QueryString, Admin
		[InlineData("mail", "teal")]     // the resource's chain: Community, Admin
		[InlineData("news", "gold")]     // the global chain: Session, UserInfo, Admin
		public void SettingIsSearchedInTheScopeOrderOfItsResource(string identifier, string expected)
		{
			// The query string gives blue, the realm header teal and the global header gold. The
			// value returned shows which chain was searched: calendar reaches the query string
			// first, mail starts at Community, and news finds no session or user-info value and
			// falls through to Admin.
			Assert.Equal(expected, new Gateway("proxy.aspx?color=blue", ProxyHeaders(identifier)).Lines["color"]);
		}

		[Fact]
		public void SessionSettingIsSetAndRemoved()
		{
			var headers = ProxyHeaders("news");
			headers["CSP-Session-Pref"] = "color=gray";
			// According to the assertions, old is the session value that navy replaced and removed
			// is navy itself.
			var page = new Gateway("proxy.aspx?session=navy&remove=1", headers);
			Assert.Equal(new[] { "gray", "gray", "navy" }, new[] { page.Lines["color"], page.Lines["old"], page.Lines["removed"] });
			// Both changes go out as separate CSP-Set-Session-Pref values in order: the set first,
			// then the removal as an empty value.
			Assert.Equal(new[] { "color=navy", "color=" }, page.Headers.GetValues("CSP-Set-Session-Pref"));
		}
	}
}
