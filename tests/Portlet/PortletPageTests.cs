/*
 * Drives the sample portlet page through Gateway, which sends CSP headers and parses the page's
 * "key: value" lines. The tests check what the page derives from those headers: user, settings of
 * each type, time zone, written settings, title, encrypted values, a remote session and vault
 * credentials. Several tests make two requests. They take a Set header from the first response and
 * send it back as the matching request header in the second.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Backend.Tests.Host;
using com.dalrilia.remote.util.xp;
using Dalrilia.Remote.PRC;
using Xunit;

namespace Backend.Tests.Portlet
{
	/// <summary>
	/// The sample portlet page (examples/Portlet/portlet.aspx) builds its context with
	/// PortletContextFactory.CreatePortletContext from the gateway's CSP headers.
	/// </summary>
	public class PortletPageTests
	{
		[Fact]
		public void UserSettingsOfEveryTypeAndTimeZoneComeFromTheGatewayHeaders()
		{
			var headers = Gateway.PortletHeaders();
			// Each setting header carries a different color, so the assertion below can tell which
			// header fed which setting type.
			headers["CSP-Gadget-Realm-User-Pref"] = "color=red";
			headers["CSP-User-Pref"] = "color=blue";
			headers["CSP-Gadget-Realm-Pref"] = "color=pink";
			headers["CSP-Realm-Pref"] = "color=teal";
			headers["CSP-Global-Gadget-Pref"] = "color=gold";
			headers["CSP-Session-Pref"] = "color=gray";
			// %u0077 is the header escape for 'w'. The page must decode it to produce "white".
			headers["CSP-User-Info"] = "color=%u0077hite";
			var page = new Gateway("portlet.aspx", headers);
			Assert.Equal("True", page.Lines["gatewayed"]);
			// These fields come from PT-User-Name, PT-User-ID and PT-Guest-User=0 in the gateway
			// config header.
			Assert.Equal(new[] { "alice", "201", "False" }, new[] { page.Lines["user"], page.Lines["userid"], page.Lines["guest"] });
			// The page prints each setting type under its type name. The two arrays are in
			// matching order, so each expected color lines up with the type that should carry it.
			Assert.Equal(new[] { "red", "blue", "pink", "teal", "gold", "gray", "white" },
				new[] { "PORTLET", "USER", "COMMUNITYPORTLET", "COMMUNITY", "ADMIN", "SESSION", "USERINFO" }.Select(t => page.Lines[t]));
			// gateway zone code 11 is America/New_York
			Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById("America/New_York").StandardName, page.Lines["timezone"]);
		}

		[Fact]
		public void RequestWithoutGatewayTypeIsNotGatewayed()
		{
			var headers = Gateway.PortletHeaders();
			// Without CSP-Gateway-Type the page reports it is not gatewayed and writes no user
			// line.
			headers.Remove("CSP-Gateway-Type");
			var page = new Gateway("portlet.aspx", headers);
			Assert.Equal("False", page.Lines["gatewayed"]);
			Assert.False(page.Lines.ContainsKey("user"));
		}

		[Fact]
		public void OldGatewayUserIsGuestByIdAndSessionSettingsAreRefused()
		{
			var headers = Gateway.PortletHeaders("1.0");
			// This config has no PT-Guest-User entry, so at protocol 1.0 the guest flag must come
			// from user ID 2.
			headers["CSP-Gateway-Specific-Config"] = "PT-Gadget-ID=7,PT-User-Name=guest,PT-User-ID=2";
			var page = new Gateway("portlet.aspx", headers);
			Assert.Equal("True", page.Lines["guest"]);
			// Session settings aren't available at protocol 1.0. The page prints the refusal
			// message where the value would be.
			Assert.Equal("This version of Portal does not support this feature.", page.Lines["SESSION"]);
		}

		[Theory]
		[InlineData("1.4", "CSP-Set-Gadget-Realm-User-Pref")]
		[InlineData("1.0", "Set-Cookie")]
		public void WrittenSettingGoesBackInItsHeaderOrAsCookieBelowProtocol11(string protocol, string header)
		{
			// The query's "green+tea" reaches the page as "green tea". The space goes out
			// header-encoded as %u0020, in CSP-Set-Gadget-Realm-User-Pref at 1.4 and in a cookie
			// at 1.0.
			var page = new Gateway("portlet.aspx?write=green+tea", Gateway.PortletHeaders(protocol));
			Assert.Contains("color=green%u0020tea", page.Headers[header]);
		}

		[Fact]
		public void TitleIsSentHeaderEncodedWithTheHostedDisplayMode()
		{
			var page = new Gateway("portlet.aspx?title=My+News", Gateway.PortletHeaders());
			// The title's space is header-encoded the same way as setting values.
			Assert.Equal("My%u0020News", page.Headers["CSP-Title-Bar"]);
			Assert.Equal("Hosted", page.Headers["CSP-Display-Mode"]);
		}

		[Fact]
		public void EncryptedSettingRoundTrip()
		{
			// The first request stores "hush" encrypted, so its Set header starts with secret= but
			// never contains the plain text. Sending that header back as CSP-User-Pref makes the
			// page print the decrypted value.
			var written = new Gateway("portlet.aspx?encrypt=hush", Gateway.PortletHeaders());
			string setHeader = written.Headers["CSP-Set-User-Pref"];
			Assert.StartsWith("secret=", setHeader);
			Assert.DoesNotContain("hush", setHeader);
			var headers = Gateway.PortletHeaders();
			headers["CSP-User-Pref"] = setHeader;
			Assert.Equal("hush", new Gateway("portlet.aspx", headers).Lines["secret"]);
		}

		[Fact]
		public void RemotePortalSessionComesFromTheGatewaysEndpointAndToken()
		{
			string endpoint = HostSoap.BaseUrl + "portal/QueryInterfaceAPI.asmx";
			IRemoteSession login = RemoteSessionFactory.GetExplicitLoginContext(new Uri(endpoint), "alice", "wonderland");
			var headers = Gateway.PortletHeaders();
			// The endpoint is header-encoded before it joins the comma-separated config. The
			// session token comes from a direct login, and matching API versions show that the
			// page opened a session on that endpoint with that token.
			headers["CSP-Gateway-Specific-Config"] += ",PT-SOAP-API-URI=" + HttpHeaderCoder.HeaderEncode(endpoint);
			headers["CSP-Session-Token"] = login.GetLoginToken();
			Assert.Equal(login.GetAPIVersion(), new Gateway("portlet.aspx?portal=1", headers).Lines["api"]);
		}

		private static string ExampleFile(string name, [CallerFilePath] string here = null)
		{
			// CallerFilePath fills in this source file's path at compile time. The example folder
			// is therefore found relative to the source tree, not the working directory.
			return Path.Combine(Path.GetDirectoryName(here), "../../examples/Portlet", name);
		}

		[Fact]
		public void VaultPasswordIsDecryptedWithTheRsaKeyOfTheConfig()
		{
			string webConfig = ExampleFile("web.config");
			// Takes the RSA key XML from the value of the add element keyed RSAPrivateKey in the
			// example web.config.
			string key = XDocument.Load(webConfig).Descendants("add").First(e => (string)e.Attribute("key") == "RSAPrivateKey").Attribute("value").Value;
			string encrypted;
			using (var rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(key);
				// Passing false selects PKCS#1 v1.5 padding rather than OAEP.
				encrypted = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
			}
			var headers = Gateway.PortletHeaders();
			// Base64 letters and digits pass unchanged. '+', '/' and '=' become %u escapes with
			// four hex digits, so '+' becomes %u002b and no '=' is left to clash with the
			// key=value syntax.
			headers["CSP-User-Info"] = "CredentialVaultUsername=bob,CredentialVaultEncryptionType=RSA,CredentialVaultPassword="
				+ string.Concat(encrypted.Select(c => char.IsLetterOrDigit(c) ? c.ToString() : "%u" + ((int)c).ToString("x4")));
			var page = new Gateway("portlet.aspx?credentials=1", headers);
			Assert.Equal("bob", page.Lines["login"]);
			Assert.Equal("s3cret", page.Lines["password"]);
		}

		[Fact]
		public void PasswordSetWithAesComesBackThroughTheConfiguredUserSetting()
		{
			// Setting a password makes the page write it under pw in CSP-Set-User-Pref.
			string setHeader = new Gateway("portlet.aspx?setpassword=hush2", Gateway.PortletHeaders()).Headers["CSP-Set-User-Pref"];
			Assert.StartsWith("pw=", setHeader);
			var headers = Gateway.PortletHeaders();
			// The login and the returned pw setting travel together in CSP-User-Pref. The
			// credentials output shows carol and the decrypted password.
			headers["CSP-User-Pref"] = "login=carol," + setHeader;
			var page = new Gateway("portlet.aspx?credentials=1", headers);
			Assert.Equal("carol", page.Lines["login"]);
			Assert.Equal("hush2", page.Lines["password"]);
		}
	}
}
