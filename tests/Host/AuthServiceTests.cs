/*
 * Authenticates through both bindings of the auth service, with request bodies built by hand and
 * sent through HostSoap. Doc/literal uses a default namespace and a domain pair. RPC/encoded uses
 * xsi:type and a nil NameValuePairs. Both read the result as the text of the return element.
 */
using Xunit;

namespace Backend.Tests.Host
{
    /// <summary>
    /// Authenticate through the hosted AuthProviderSoapBinding services (doc/literal and RPC/encoded)
    /// with the sample IAuthProvider that web.config names.
    /// </summary>
    public class AuthServiceTests
    {
        private const string Action = "urn:dalrilia-com:AWService.Authenticate";

        /// <summary>
        /// rpc picks both the .asmx path and the body style. The SOAPAction is the same for both.
        /// </summary>
        private static string Authenticate(bool rpc, string user, string password)
        {
            string body = rpc
                ? "<a:Authenticate xmlns:a=\"urn:dalrilia-com:AWService\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">"
                  + "<Username xsi:type=\"xsd:string\">" + user + "</Username><Password xsi:type=\"xsd:string\">" + password + "</Password>"
                  + "<NameValuePairs xsi:nil=\"true\"/></a:Authenticate>"
                : "<Authenticate xmlns=\"urn:dalrilia-com:AWService\"><Username>" + user + "</Username><Password>" + password + "</Password>"
                  + "<NameValuePairs><NamedValue xmlns=\"http://www.xui-schemas.example/xmlschemas/xui/\"><name>domain</name><value>sample</value></NamedValue></NameValuePairs></Authenticate>";
            var soap = new HostSoap(rpc ? "AuthProviderSoapRpcBinding.asmx" : "AuthProviderSoapBinding.asmx");
            // Return follows an RPC href to the referenced element when there is one.
            return HostSoap.Return(soap.Call(Action, body)).Value;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void KnownUserIsAuthenticated(bool rpc)
        {
            // Success is a UserInfo string with an empty FullName, identical in both bindings.
            Assert.Equal("<UserInfo><FullName></FullName></UserInfo>", Authenticate(rpc, "alice", "wonderland"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WrongPasswordOrUnknownUserAnswersInvalidUsernameOrPasswordFault(bool rpc)
        {
            // A wrong password and an unknown user give the same -102 string inside a normal
            // response, not a soap:Fault.
            Assert.Equal("<Fault>-102</Fault>", Authenticate(rpc, "alice", "rabbit"));
            Assert.Equal("<Fault>-102</Fault>", Authenticate(rpc, "mallory", "wonderland"));
        }
    }
}
