/*
 * Calls the profile provider service in the order it needs: Initialize with the wanted properties,
 * then AttachToUser, then the per-user queries. The attached user is kept in the session, so every
 * call in a test goes through the same HostSoap.
 */
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.Host;
using Xunit;

namespace Backend.Tests.Services
{
    /// <summary>
    /// The hosted ProfileProviderSoapBinding with the sample IProfileProvider: the attached user
    /// lives in the session, so one HostSoap (one cookie) carries a whole run.
    /// </summary>
    public class ProfileServiceTests
    {
        private const string Ns = "urn:dalrilia-com:ProfileSourceProvider";
        private readonly HostSoap soap = new HostSoap("ProfileProviderSoapBinding.asmx");

        private XElement Call(string method, string args = "")
        {
            // The SOAP action is the namespace and method name joined by a dot. The body element
            // declares the namespace as its default.
            return soap.Call(Ns + "." + method, "<" + method + " xmlns=\"" + Ns + "\">" + args + "</" + method + ">");
        }

        private string Attach(string login)
        {
            // Only Email and Department are requested, which is why the known user later yields
            // exactly two properties.
            Call("Initialize", "<PropertyList><PropertyListValue>Email</PropertyListValue><PropertyListValue>Department</PropertyListValue></PropertyList>"
                + "<ProfileSourceInfo><NamedValue xmlns=\"http://www.dalrilia.com/xmlschemas/xui/\"><name>source</name><value>sample</value></NamedValue></ProfileSourceInfo>");
            // The login is sent as both LoginName and UniqueName. The result code is the text of
            // the Return element.
            return HostSoap.Return(Call("AttachToUser", "<UserID>7</UserID><LoginName>" + login + "</LoginName><UniqueName>" + login + "</UniqueName><LastSignature/>")).Value;
        }

        [Fact]
        public void KnownUserGivesTheRequestedProperties()
        {
            Assert.Equal("0", Attach("alice"));
            // Each NamedValue has its name as the first child and its value as the last child, and
            // the dictionary takes them by position.
            var props = HostSoap.Return(Call("GetUserProperties")).Elements()
                .ToDictionary(nv => nv.Elements().First().Value, nv => nv.Elements().Last().Value);
            Assert.Equal(2, props.Count);
            Assert.Equal("alice@example.test", props["Email"]);
            Assert.Equal("Engineering", props["Department"]);
            Assert.Equal("alice-1", HostSoap.Return(Call("GetUserSignature")).Value);
        }

        [Fact]
        public void UnknownUserAnswersTheNoSuchUserCode()
        {
            Assert.Equal("0", Attach("alice"));
            // Attaching an unknown login after alice returns 1. The following signature call then
            // faults, so the failed attach left no user attached.
            Assert.Equal("1", Attach("mallory"));
            Assert.NotNull(Call("GetUserSignature").Element(HostSoap.Soap + "Fault"));
        }
    }
}
