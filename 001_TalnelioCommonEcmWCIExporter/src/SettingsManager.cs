/*
 * Reads a handful of database and port settings from an XML configuration file and exposes them as
 * read-only string properties. InitSettings builds the file path, loads the document and runs one
 * XPath lookup per setting, each matching a setting element by name inside a named component
 * element. Each lookup writes its field only when a node is found, so a property stays null when
 * its setting is absent or the file is missing. InitSettings must run before the properties are
 * read.
 */
using System.Linq;
using System.Xml;
using com.dalrilia.xpshared.config;
using System.IO;
using System.Data.OracleClient;
using Talnelio.Common.EcmAquaLogic;
using Talnelio.Common.ExecutionReport;

namespace Talnelio.Common.EcmWCIExporter
{
    public class SettingsManager : ISettingsManager
    {
        private string _portalPath;
        private string _portalDBUser;
        private string _aliApiPortNo;
        private string _collabDBHostName;
        private string _collabDB;
        private string _collabLogin;
        private string _collabDocumentPath;
       
        
        private string _linkedDatabaseAlias;
        private IExecutionReport _executionReport;

        /// <summary>
        /// When the file is missing, this logs a warning and returns, leaving every field as it
        /// was. A second call overwrites only the fields whose nodes are found.
        /// </summary>
        public void InitSettings()
        {

            string configPath = Path.Combine(ConfigPathResolver.GetOpenConfigPath(), "configuration.xml");
            if (!File.Exists(configPath))
            {
                Log.WriteLine(LogLevel.WARNINGS, this,
                              "Portal application configuration file '{0}' not found. Trying to read value from exporter configuration file (TalnelioExporter.exe.config).",
                              configPath);                
                return;
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities that the file may
            // reference.
            doc.XmlResolver = null;
            doc.Load(configPath);

            XmlNamespaceManager xnm = new XmlNamespaceManager(doc.NameTable);
            // XPath 1.0 has no default namespace, so elements in this namespace can be matched
            // only through a bound prefix such as "nmsp".
            xnm.AddNamespace("nmsp", "http://www.dalrilia.com/xmlschemas/config/1.0");


            // Every lookup below dereferences DocumentElement.
            if (doc.DocumentElement != null)
            {
                GetPortalDBUser(doc, xnm);
                GetAliApiPortNo(doc, xnm);
                GetLinkedDatabaseAlias(doc, xnm);
                GetCollabDB(doc, xnm);
                GetCollabDBHostName(doc, xnm);
                GetCollabLogin(doc, xnm);
            }
        }

        private void GetCollabLogin(XmlDocument doc, XmlNamespaceManager xnm)
        {
            // The expression becomes
            // //nmsp:component[@name="Collab-DB-Settings"]/nmsp:setting[@name="database-connection:username"].
            // The leading // searches the whole document, and SelectSingleNode returns the first
            // match in document order.
            string collabDBXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]",
                                                 "Collab-DB-Settings", "database-connection:username");
            XmlNode collabDBNode = doc.DocumentElement.SelectSingleNode(collabDBXpath, xnm);
            if (collabDBNode != null)
            {
                // InnerText joins the text of all descendant nodes and does not trim surrounding
                // whitespace.
                _collabLogin = collabDBNode.InnerText;
            }

        }


        private void GetCollabDBHostName(XmlDocument doc, XmlNamespaceManager xnm)
        {
            string collabDBXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]",
                                                 "Collab-DB-Settings", "database-connection:dbhost");
            XmlNode collabDBNode = doc.DocumentElement.SelectSingleNode(collabDBXpath, xnm);
            if (collabDBNode != null)
            {
                _collabDBHostName = collabDBNode.InnerText;
            }
     
        }

        private void GetCollabDB(XmlDocument doc, XmlNamespaceManager xnm)
        {
            string collabDBXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]",
                                                 "Collab-DB-Settings", "database-connection:dbname");
            XmlNode collabDBNode = doc.DocumentElement.SelectSingleNode(collabDBXpath, xnm);
            if (collabDBNode != null)
            {
                _collabDB = collabDBNode.InnerText;
            }
        }

        private void GetLinkedDatabaseAlias(XmlDocument doc, XmlNamespaceManager xnm)
        {
            // Unlike the other collab lookups, this one reads from the "settings:collab" component
            // rather than "Collab-DB-Settings".
            string collabSharePointDBXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]",
                                     "settings:collab", "linked_database_alias");
            XmlNode collabDBSPNode = doc.DocumentElement.SelectSingleNode(collabSharePointDBXpath, xnm);
            if (collabDBSPNode != null)
            {
                _linkedDatabaseAlias = collabDBSPNode.InnerText;
            }
        }

        private void GetPortalDBUser(XmlDocument doc, XmlNamespaceManager xnm)
        {
            // The user name comes from the component named for the Oracle database connection.
            string portalXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]",
                "opendb:DBConnection/oracle", "database-connection:username");
            XmlNode portalNode = doc.DocumentElement.SelectSingleNode(portalXpath, xnm);
            if (portalNode != null)
            {
                _portalDBUser = portalNode.InnerText; 
            }
        }

        private void GetAliApiPortNo(XmlDocument doc, XmlNamespaceManager xnm)
        {
            // The port is kept as text and never parsed, so a non-numeric value is passed through
            // unchanged.
            string aliApiXpath = string.Format("//nmsp:component[@name=\"{0}\"]/nmsp:setting[@name=\"{1}\"]", "EAS:aliapi_config", "EAS:httpport");
            XmlNode aliApiNode = doc.DocumentElement.SelectSingleNode(aliApiXpath, xnm);
            if (aliApiNode != null)
            {
                _aliApiPortNo = aliApiNode.InnerText;
            }

        }


        public string PortalDBUser
        {
            get { return _portalDBUser; }
        }

        public string AliApiPortNo
        {
            get { return _aliApiPortNo; }
        }

         

        public string CollabDBHostName
        {
            get { return _collabDBHostName; }
        }

        public string CollabDB
        {
            get { return _collabDB; }
        }


        public string CollabLogin
        {
            get { return _collabLogin; }
        }

        /// <summary>
        /// This is the only writable property; InitSettings neither sets nor reads it.
        /// </summary>
        public IExecutionReport ExecutionReport
        {
            get { return _executionReport; }
            set { _executionReport = value; }
        }

        public string LinkedDatabaseAlias
        {
            get { return _linkedDatabaseAlias; }
        } 
    }
}
