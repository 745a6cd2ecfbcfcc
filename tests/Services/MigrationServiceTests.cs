/*
 * Calls the migration web service with hand-written RPC/encoded SOAP bodies. An exported package
 * is fed straight back to an import. The status read right after each import depends on that
 * import's outcome, and a package the provider refuses produces a SOAP fault.
 */
using System.Xml.Linq;
using Backend.Tests.Host;
using Xunit;

namespace Backend.Tests.Services
{
    /// <summary>
    /// The hosted MigrationWebService (RPC/encoded) with the sample IMigrationProvider. The
    /// service keeps one provider for the application, so these run in one class (in sequence).
    /// </summary>
    public class MigrationServiceTests
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl";
        private readonly HostSoap soap = new HostSoap("MigrationWebService.asmx");

        /// <summary>
        /// Wraps the arguments in a method element of the service namespace and marks it with the
        /// SOAP encoding style that the RPC/encoded binding expects.
        /// </summary>
        private XElement Call(string method, string args = "")
        {
            return soap.Call(method, "<m:" + method + " xmlns:m=\"" + Ns + "\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">"
                + args + "</m:" + method + ">");
        }

        private XElement Import(string package)
        {
            // Every import sends one NamedValue option, mode=merge, with the package text as in1.
            return Call("importPackage", "<in0 soapenc:arrayType=\"m:NamedValue[1]\" xsi:type=\"soapenc:Array\"><item><name xsi:type=\"xsd:string\">mode</name>"
                + "<value xsi:type=\"xsd:string\">merge</value></item></in0><in1 xsi:type=\"xsd:string\">" + package + "</in1>");
        }

        private string Status()
        {
            // In RPC responses the ...Response element is in the service namespace, but its Return
            // child is unqualified, so the two names are built differently.
            return Call("getStatus").Element(XName.Get("getStatusResponse", Ns)).Element("getStatusReturn").Value;
        }

        [Fact]
        public void ExportedPackageImportsAndStatusIsSuccess()
        {
            // Each arrayType count matches its item count: zero options in in0, one int in in1 and
            // two ints in in2.
            string package = Call("exportPackage", "<in0 soapenc:arrayType=\"m:NamedValue[0]\" xsi:type=\"soapenc:Array\"/>"
                + "<in1 soapenc:arrayType=\"xsd:int[1]\" xsi:type=\"soapenc:Array\"><item>10</item></in1>"
                + "<in2 soapenc:arrayType=\"xsd:int[2]\" xsi:type=\"soapenc:Array\"><item>1</item><item>3</item></in2>")
                .Element(XName.Get("exportPackageResponse", Ns)).Element("exportPackageReturn").Value;
            // The export comes back as one "id=name" line per object, each ending in a newline.
            // The IDs are 1 and 3, the same values sent in in2.
            Assert.Equal("1=Welcome page\n3=Team community\n", package);

            // The exported text goes back to importPackage unchanged.
            Assert.Equal("2", Import(package).Element(XName.Get("importPackageResponse", Ns)).Element("importPackageReturn").Value);
            Assert.Equal("1", Status());
        }

        [Fact]
        public void RefusedImportAnswersTheServiceExceptionFault()
        {
            // A refused import comes back as a Fault in the body. Its faultcode and faultstring
            // children are unqualified.
            XElement fault = Import("not a package").Element(HostSoap.Soap + "Fault");
            Assert.Equal("Server.ServiceException", fault.Element("faultcode").Value);
            Assert.Contains("Not a package line: not a package", fault.Element("faultstring").Value);
            // The failed import leaves a different status from the one a successful import leaves.
            Assert.Equal("2", Status());
        }
    }
}
