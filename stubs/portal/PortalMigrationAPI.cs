// Stand-in for the portal's PortalMigrationAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration.PortalMigrationAPIWse
// calls it): imports the package that comes as the request's DIME attachment (see DimeModule)
// into Store. The stand-in's package is XML:
//   <package><object class="512" uuid="{...}" name="..." description="..." /></package>
// An object whose UUID Store holds is overwritten only when the call asks to overwrite objects; a
// document folder (class 17) is added below the root folder. A package of another root, or with an
// object lacking its uuid or a numeric class, is refused whole (InvalidFormatException).
using System;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "PortalMigrationAPISoapBinding", Namespace = Ns)]
    public class PortalMigrationAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("importPackage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void importPackage(string in0, BinaryContainer in1, bool in2, bool in3, bool in4)
        {
            XDocument package;
            try
            {
                package = XDocument.Load(new MemoryStream(DimeModule.Attachments.Single().Data));
            }
            catch (Exception e) when (e is XmlException || e is InvalidOperationException)
            {
                // Neither one attachment nor XML: the client maps the fault code to its own exception.
                throw Store.Fault("InvalidFormatException", "The package is not a migration package: " + e.Message);
            }
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                // The whole package is checked before anything of it is imported.
                int classID;
                if (package.Root.Name != "package" || package.Root.Elements("object").Any(e => e.Attribute("uuid") == null
                        || !int.TryParse((string)e.Attribute("class"), out classID)))
                    throw Store.Fault("InvalidFormatException", "The package is not a migration package: each object needs a uuid and a numeric class.");
                foreach (XElement e in package.Root.Elements("object"))
                {
                    string uuid = (string)e.Attribute("uuid");
                    PortalObject o = Store.Objects.FirstOrDefault(x => uuid.Equals((string)x.Props[P.UUID], StringComparison.OrdinalIgnoreCase));
                    if (o == null)
                        (o = (int)e.Attribute("class") == DirectoryStore.Folder
                            ? DirectoryStore.AddFolder(0, (string)e.Attribute("name"), DirectoryStore.RootFolder)
                            : Store.Add((int)e.Attribute("class"), 0, null, null, 1)).Props[P.UUID] = uuid;
                    else if (!in2)
                        continue;
                    o.Props[P.NAME] = (string)e.Attribute("name");
                    o.Props[P.DESCRIPTION] = (string)e.Attribute("description");
                    o.Props[P.LASTMODIFIED] = DateTime.UtcNow;
                }
            }
        }
    }
}
