/*
 * Exposes two SOAP web services, one that walks containers and one that fetches documents, and
 * each forwards its calls to a provider wrapper built from a class named in application settings.
 * Every web method first runs GetImpl, which either creates that wrapper and stores it in the
 * ASP.NET session or takes the stored one back, and sets the impl field as a side effect before
 * the method reads it. Incoming holder objects are copied into the wrapper's XP value types, and
 * results are copied back into the small serializable classes declared after each service.
 * XPServiceException from the wrapper is rethrown as RemotingException, which ASP.NET returns to
 * the client as a SOAP fault. The state of a crawl lives only in the session-held wrapper, so a
 * client must keep its session between calls.
 */
#pragma warning disable 1591

namespace Dalrilia.Remote.Crawler.Soap {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The binding and service attributes place every operation under one WSDL namespace. The eight
    /// SoapInclude entries register the data classes with the serializer so it can write them in
    /// encoded SOAP messages.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ContainerProviderSoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/cws/cws.wsdl")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/cws.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ACLEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildContainer))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildDocument))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ACLEntryHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildContainerHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildDocumentHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValueHolder))]
    public class ContainerProviderSoapBinding : System.Web.Services.WebService {
        /// <summary>
        /// Wrapper for the current request. ASP.NET builds a new service instance for each call, so
        /// this field starts null every time and is set only by GetImpl; that is why each web
        /// method calls GetImpl before it reads impl.
        /// </summary>
        private com.dalrilia.remote.crawler.xp.XPContainerProvider impl;
        /// <summary>
        /// Read only through GetLogger, which fills it on first use.
        /// </summary>
        com.dalrilia.openkernel.log.IOKLogger _logger;
        /// <summary>
        /// Creates the logger lazily under a fixed source and category name. A request that never
        /// logs never creates one, and later log calls in the same instance reuse it.
        /// </summary>
        private com.dalrilia.openkernel.log.IOKLogger GetLogger()
        {
            if (_logger == null)
            {
                _logger = com.dalrilia.remote.util.xp.OpenLogHelper.GetLogger("EDK Crawler Web Services", "ContainerProviderSoapBindingImpl");
            }
            return _logger;
        }



        /// <summary>
        /// Designer-style container for Dispose to release. Nothing in this class assigns it, so it
        /// keeps its initial null value.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Does no provider setup; all of that waits until the first web method call reaches
        /// GetImpl.
        /// </summary>
        public ContainerProviderSoapBinding() {
            InitializeComponent();
        }

        private void InitializeComponent() {
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then always passes control
        /// to the WebService base so that its resources are released as well.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Returns the session's container provider wrapper and creates it on the first call of a
        /// session. Creation reads the assembly and class names from application settings,
        /// instantiates the class through Activator, wraps the object in XPContainerProvider and
        /// stores the wrapper under the CWSContImpl key. Later calls in the same session cast the
        /// stored object back, so Initialize, AttachToContainer and the listing calls all act on
        /// one wrapper and its state. Session access depends on the EnableSession flag set on each
        /// web method.
        /// </summary>
        private com.dalrilia.remote.crawler.xp.XPContainerProvider GetImpl()
        {
            //retrieve session
            if (this.Session["CWSContImpl"] == null)
            {
                // ContainerProviderImpl names the type and ContainerProviderAssembly names the
                // assembly that holds it. A missing key reads as null, which the check below
                // treats the same as an empty value.
                string className = System.Configuration.ConfigurationSettings.AppSettings["ContainerProviderImpl"];
                string assemblyName = System.Configuration.ConfigurationSettings.AppSettings["ContainerProviderAssembly"];
                // Any non-empty value here selects the test constructor below. The value itself is
                // used for nothing else.
                string testimpl = System.Configuration.ConfigurationSettings.AppSettings["ContainerProviderTest"];
                object instance = null;
                // The setting values go to the debug log only when verbose logging is on, which
                // helps an operator spot a misspelled type or assembly name.
                if (com.dalrilia.remote.util.xp.OpenLogHelper.IsVerboseLogging())
                {
                    GetLogger().Debug("Assembly name key of ContainerProviderAssembly from web.config = {0}", assemblyName);
                    GetLogger().Debug("Class name key of ContainerProviderImpl from web.config = {0}", className);
                }
                // Both names must be present and non-empty. Otherwise no object is created,
                // nothing is stored in the session, and the method returns whatever impl already
                // holds.
                if ((assemblyName != null) && (!assemblyName.Equals(string.Empty)) && (className != null) && (!className.Equals(string.Empty)))
                {
                    try
                    {
                        // CreateInstance with an assembly name and a type name loads the assembly,
                        // runs the type's public parameterless constructor and returns a handle;
                        // Unwrap yields the object itself.
                        System.Runtime.Remoting.ObjectHandle handle = System.Activator.CreateInstance(assemblyName, className);
                        instance = handle.Unwrap();
                    }
                    catch (System.IO.FileNotFoundException ex1)
                    {
                        // A missing assembly is logged as fatal and rethrown as RemotingException,
                        // with the message and stack trace joined by a newline so the caller can
                        // see where loading failed. Exceptions of other types from creation are
                        // not caught here.
                        GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IContainerProvider implementation. Message: {1}", assemblyName, ex1.Message);
                        throw new System.Runtime.Remoting.RemotingException(ex1.Message + "\n" + ex1.StackTrace);
                    }
                    catch (TypeLoadException ex2)
                    {
                        // A type that cannot be found in the loaded assembly follows the same
                        // path, and the log entry names both the class and the assembly.
                        GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IContainerProvider implementation. Message: {2}", className, assemblyName, ex2.Message);
                        throw new System.Runtime.Remoting.RemotingException(ex2.Message + "\n" + ex2.StackTrace);
                    }
                }
                // Only an object that was created gets wrapped and cached. After a failed or
                // skipped creation the session key stays empty, so the next call in that session
                // tries again.
                if (instance != null)
                {
                    try
                    {
                        // In test mode the object is passed through an as-cast to
                        // IXPOOContainerProvider, and that cast yields null when the object does
                        // not implement the interface. In normal mode the untyped object goes to
                        // the other constructor.
                        if ((testimpl != null) && (!testimpl.Equals(string.Empty)))
                        {
                            impl = new com.dalrilia.remote.crawler.xp.XPContainerProvider(instance as com.dalrilia.remote.crawler.xp.IXPOOContainerProvider);
                        }
                        else
                        {
                            impl = new com.dalrilia.remote.crawler.xp.XPContainerProvider(instance);
                        }
                        // The wrapper is stored only after its constructor returns, so a
                        // constructor that throws never leaves a half-built wrapper in the
                        // session.
                        this.Session["CWSContImpl"] = impl;
                    }
                    catch (com.dalrilia.remote.xp.XPServiceException ex)
                    {
                        // An XPServiceException from either wrapper constructor is logged as fatal
                        // together with the configured class name and its message.
                        GetLogger().Fatal("Unable to cast implementation of {0} to interface IContainerProvider. Message: {1}", className, ex.Message);
                        // When there is an inner exception, its message and stack trace become the
                        // text of the RemotingException; otherwise the wrapper exception's own
                        // message and stack trace are used.
                        Exception inner = ex.InnerException;
                        if (inner != null)
                        {
                            throw new System.Runtime.Remoting.RemotingException(inner.Message + "\n" + inner.StackTrace);
                        }
                        else
                        {
                            throw new System.Runtime.Remoting.RemotingException(ex.Message + "\n" + ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                // On the cached path the session object is cast back to XPContainerProvider and
                // becomes this request's impl.
                impl = (com.dalrilia.remote.crawler.xp.XPContainerProvider)Session["CWSContImpl"];
            }

            // Callers ignore this return value and read the impl field, which holds the same
            // reference.
            return impl;
        }

        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.Initialize", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        public void Initialize(NamedValueHolder DataSourceInfo, NamedValueHolder CrawlInfo)
        {
            // A null DataSourceInfo is rejected before GetImpl runs, so the failing call neither
            // creates nor caches a provider wrapper.
            if (DataSourceInfo == null)
            {
                throw new System.Runtime.Remoting.RemotingException("Initialize- DataSourceInfo cannot be null. Verify in the Advanced Settings for this Web Service that the SOAP Encoding style is Document/Literal and not RPC/Encoded");
            }
            try
            {
                com.dalrilia.remote.util.xp.XPNamedValue[] xpNVs;
                // A holder whose data array is null becomes an empty array rather than an error.
                if ((DataSourceInfo == null) || (DataSourceInfo.data == null))
                {
                    xpNVs = new com.dalrilia.remote.util.xp.XPNamedValue[0];
                }
                else
                {
                    xpNVs = new com.dalrilia.remote.util.xp.XPNamedValue[DataSourceInfo.data.Length];
                }
                com.dalrilia.remote.util.xp.XPNamedValue[] xpCrawInfo;
                // CrawlInfo is optional. A null holder or a null data array gives an empty array;
                // a holder with three entries gives an array of length three, which the second
                // loop fills.
                if ((CrawlInfo == null) || (CrawlInfo.data == null))
                {
                    xpCrawInfo = new com.dalrilia.remote.util.xp.XPNamedValue[0];
                }
                else
                {
                    xpCrawInfo = new com.dalrilia.remote.util.xp.XPNamedValue[CrawlInfo.data.Length];
                }
                // Copies each name and value by index into a fresh XPNamedValue and keeps the
                // caller's order. For two entries, xpNVs[0] and xpNVs[1] mirror data[0] and
                // data[1].
                for (int i = 0; i < xpNVs.Length; i++)
                {
                    xpNVs[i] = new com.dalrilia.remote.util.xp.XPNamedValue();
                    xpNVs[i].Name = DataSourceInfo.data[i].name;
                    xpNVs[i].Value = DataSourceInfo.data[i].value;
                }
                for (int i = 0; i < xpCrawInfo.Length; i++)
                {
                    xpCrawInfo[i] = new com.dalrilia.remote.util.xp.XPNamedValue();
                    xpCrawInfo[i].Name = CrawlInfo.data[i].name;
                    xpCrawInfo[i].Value = CrawlInfo.data[i].value;
                }
                // GetImpl runs only after both arrays are built, and it sets the impl field that
                // the next statement reads. Without it, impl would still be null in this
                // per-request instance.
                this.GetImpl(); impl.Initialize(xpNVs, xpCrawInfo);
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                // Only the message of the XPServiceException reaches the client, and its stack
                // trace is dropped. RemotingExceptions thrown by GetImpl do not match this catch
                // and pass through unchanged.
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.AttachToContainer", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public int AttachToContainer(string ContainerLocation, string Locale, int ChildRequestHint) {
            try
            {
                // The wrapper takes its arguments in a different order from this operation:
                // location, then ChildRequestHint, then Locale. Its int result is returned
                // unchanged.
                this.GetImpl(); return impl.AttachToContainer(ContainerLocation, ChildRequestHint, Locale);
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.Shutdown", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        public void Shutdown() {
            try
            {
                // GetImpl runs here as well, so a Shutdown that arrives first in a session creates
                // and caches a provider before shutting it down. The session entry is not removed
                // afterward.
                this.GetImpl(); impl.Shutdown();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.GetLogEntries", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        public string[] GetLogEntries() {
            try
            {
                // Log lines from the wrapper are returned as they are. The XmlArray attribute
                // names their enclosing element "return".
                this.GetImpl(); return impl.GetLogEntries();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.ListUsers", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ACLEntryHolder ListUsers(int MaxUsers) {
            try
            {
                // Each XPACLEntry is copied field by field into a SOAP ACLEntry, so the result has
                // the same length and order as the wrapper's array. MaxUsers is passed on without
                // the limit check that the child listings use.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPACLEntry[] userEntries = impl.ListUsers(MaxUsers);
                ACLEntry[] soapEntries = new ACLEntry[userEntries.Length];
                for (int i = 0; i < soapEntries.Length; i++)
                {
                    soapEntries[i] = new ACLEntry();
                    soapEntries[i].domain = userEntries[i].Domain;
                    soapEntries[i].name = userEntries[i].Name;
                }
                ACLEntryHolder returnedHolder = new ACLEntryHolder();
                returnedHolder.data = soapEntries;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.ListGroups", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ACLEntryHolder ListGroups(int MaxGroups) {
            try
            {
                // Uses the same copy as ListUsers, applied to group entries, and passes MaxGroups
                // on as given.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPACLEntry[] groupEntries = impl.ListGroups(MaxGroups);
                ACLEntry[] soapEntries = new ACLEntry[groupEntries.Length];
                for (int i = 0; i < soapEntries.Length; i++)
                {
                    soapEntries[i] = new ACLEntry();
                    soapEntries[i].domain = groupEntries[i].Domain;
                    soapEntries[i].name = groupEntries[i].Name;
                }
                ACLEntryHolder returnedHolder = new ACLEntryHolder();
                returnedHolder.data = soapEntries;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.GetChildContainers", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ChildContainerHolder GetChildContainers(int MaxContainers) {
            // Zero and negative limits are rejected before GetImpl runs, so the wrapper only ever
            // sees a limit of at least one, and a rejected call creates no provider.
            if (MaxContainers <= 0)
            {
                throw new System.Runtime.Remoting.RemotingException("GetChildContainers: MaxContainers cannot be 0. Check that the SOAP Encoding Style in the Crawler Web Service is Document/Literal");
            }
            try
            {
                // Each XPChildContainer becomes a ChildContainer with its display name and
                // location. The holder then lets the serializer write one ChildContainer element
                // for each entry.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPChildContainer[] children = impl.GetChildContainers(MaxContainers);
                ChildContainer[] soapchildren = new ChildContainer[children.Length];
                for (int i = 0; i < soapchildren.Length; i++)
                {
                    soapchildren[i] = new ChildContainer();
                    soapchildren[i].displayName = children[i].DisplayName;
                    soapchildren[i].location = children[i].Location;
                }
                ChildContainerHolder returnedHolder = new ChildContainerHolder();
                returnedHolder.data = soapchildren;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.GetChildDocuments", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ChildDocumentHolder GetChildDocuments(int MaxDocuments) {
            // Applies the same guard as GetChildContainers, this time to the document limit.
            if (MaxDocuments <= 0)
            {
                throw new System.Runtime.Remoting.RemotingException("GetChildDocuments: MaxContainers cannot be 0. Check that the SOAP Encoding Style in the Crawler Web Service is Document/Literal");
            }
            try
            {
                // Child documents carry two more fields than containers, type ID and type
                // namespace, and both are copied across together with the location and display
                // name.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPChildDocument[] children = impl.GetChildDocuments(MaxDocuments);
                ChildDocument[] soapchildren = new ChildDocument[children.Length];
                for (int i = 0; i < soapchildren.Length; i++)
                {
                    soapchildren[i] = new ChildDocument();
                    soapchildren[i].displayName = children[i].DisplayName;
                    soapchildren[i].location = children[i].Location;
                    soapchildren[i].typeID = children[i].TypeID;
                    soapchildren[i].typeNameSpace = children[i].TypeNameSpace;
                }
                ChildDocumentHolder returnedHolder = new ChildDocumentHolder();
                returnedHolder.data = soapchildren;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:ContainerProvider.GetMetaData", RequestNamespace="urn:dalrilia-com:ContainerProvider", ResponseNamespace="urn:dalrilia-com:ContainerProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public NamedValueHolder GetMetaData(string[] NamesFilter) {
            try
            {
                // NamesFilter goes to the wrapper unchanged, even when it is null or empty. The
                // named values that come back are copied in order into SOAP NamedValue objects.
                this.GetImpl(); com.dalrilia.remote.util.xp.XPNamedValue[] nvs = impl.GetMetaData(NamesFilter);
                NamedValue[] soapnvs = new NamedValue[nvs.Length];
                for (int i = 0; i < soapnvs.Length; i++)
                {
                    soapnvs[i] = new NamedValue();
                    soapnvs[i].name = nvs[i].Name;
                    soapnvs[i].value = nvs[i].Value;
                }
                NamedValueHolder returnedHolder = new NamedValueHolder();
                returnedHolder.data = soapnvs;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
    }
    
    /// <summary>
    /// A serializable name and value pair in the xui schema namespace. XmlSerializer maps its
    /// public fields to child elements with the same names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
    public class NamedValue {
        
        public string name;
        
        public string value;
    }
    
    /// <summary>
    /// Serializes each array item as a repeated NamedValue element directly under the holder, with
    /// no separate array element around them. A null data array writes no items.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
    public class NamedValueHolder {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NamedValue")]
        public NamedValue[] data;
    }
    
    /// <summary>
    /// A child document record in the cws namespace, filled by GetChildDocuments.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ChildDocument {
        
        public string location;
        
        public string displayName;
        
        public string typeNameSpace;
        
        public string typeID;
    }
    
    /// <summary>
    /// Writes the array as repeated ChildDocument elements, with no enclosing array element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ChildDocumentHolder {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ChildDocument")]
        public ChildDocument[] data;
    }
    
    /// <summary>
    /// A child container entry holding a location and a display name, filled by GetChildContainers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ChildContainer {
        
        public string location;
        
        public string displayName;
    }
    
    /// <summary>
    /// Uses the same flat element layout, writing one ChildContainer element for each entry.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ChildContainerHolder {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ChildContainer")]
        public ChildContainer[] data;
    }
    
    /// <summary>
    /// An access control entry, a name with its domain, built by the ListUsers and ListGroups
    /// methods of both services.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ACLEntry {
        
        public string name;
        
        public string domain;
    }
    
    /// <summary>
    /// A flat list of ACLEntry elements, shared by the user and group listings of both services.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/")]
    public class ACLEntryHolder {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ACLEntry")]
        public ACLEntry[] data;
    }
    
#region EDK5
    /// <summary>
    /// Mirrors the container service for document fetching. It uses the same namespaces and
    /// SoapInclude list, has its own binding name and keeps its own provider wrapper.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="DocumentProviderSoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/cws/cws.wsdl")]
    [System.Web.Services.WebServiceAttribute(Namespace="http://www.dalrilia.com/xmlschemas/cws/cws.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ACLEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildContainer))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildDocument))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ACLEntryHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildContainerHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChildDocumentHolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValueHolder))]
    public class DocumentProviderSoapBinding : System.Web.Services.WebService {
        /// <summary>
        /// Follows the same per-request pattern as the container service: null in each new instance
        /// and set by GetImpl.
        /// </summary>
        private com.dalrilia.remote.crawler.xp.XPDocumentProvider impl;
        com.dalrilia.openkernel.log.IOKLogger _logger;
        /// <summary>
        /// Creates this service's logger on first use, under its own category name.
        /// </summary>
        private com.dalrilia.openkernel.log.IOKLogger GetLogger()
        {
            if (_logger == null)
            {
                _logger = com.dalrilia.remote.util.xp.OpenLogHelper.GetLogger("EDK Crawler Web Services", "DocumentProviderSoapBindingImpl");
            }
            return _logger;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Does no provider setup; that is left to GetImpl.
        /// </summary>
        public DocumentProviderSoapBinding() {
            InitializeComponent();
        }

        private void InitializeComponent() {
        }

        protected override void Dispose( bool disposing ) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds or fetches the session's document provider wrapper in the same way as the
        /// container GetImpl, but under its own CWSDocImpl key. A session can therefore hold a
        /// container wrapper and a document wrapper side by side. It also reads three extra
        /// settings for the non-test wrapper constructor.
        /// </summary>
        private com.dalrilia.remote.crawler.xp.XPDocumentProvider GetImpl()
        {
            //retrieve session
            if (this.Session["CWSDocImpl"] == null)
            {
                string className = System.Configuration.ConfigurationSettings.AppSettings["DocumentProviderImpl"];
                string assemblyName = System.Configuration.ConfigurationSettings.AppSettings["DocumentProviderAssembly"];
                string testimpl = System.Configuration.ConfigurationSettings.AppSettings["DocumentProviderTest"];

                // The fetch URL, index file path and index URL prefix are read on every creation
                // but used only by the non-test constructor. Missing keys arrive as null.
                string DocFetchURL = System.Configuration.ConfigurationSettings.AppSettings["DocFetchURL"];
                string IndexFilePath = System.Configuration.ConfigurationSettings.AppSettings["IndexFilePath"];
                string IndexURLPrefix = System.Configuration.ConfigurationSettings.AppSettings["IndexURLPrefix"];

                object instance = null;
                // In verbose mode all five settings are logged, the three extra ones included.
                if (com.dalrilia.remote.util.xp.OpenLogHelper.IsVerboseLogging())
                {
                    GetLogger().Debug("Assembly name key of DocumentProviderAssembly from web.config = {0}", assemblyName);
                    GetLogger().Debug("Class name key of DocumentProviderImpl from web.config = {0}", className);
                    GetLogger().Debug("URL key of DocFetchURL from web.config = {0}", DocFetchURL);
                    GetLogger().Debug("File Path key of IndexFilePath from web.config = {0}", IndexFilePath);
                    GetLogger().Debug("URL prefix key of IndexURLPrefix from web.config = {0}", IndexURLPrefix);
                }
                // Follows the same rule as the container side: without both an assembly name and a
                // class name there is no instance and no cached wrapper.
                if ((assemblyName != null) && (!assemblyName.Equals(string.Empty)) && (className != null) && (!className.Equals(string.Empty)))
                {
                    try
                    {
                        System.Runtime.Remoting.ObjectHandle handle = System.Activator.CreateInstance(assemblyName, className);
                        instance = handle.Unwrap();
                    }
                    catch (System.IO.FileNotFoundException ex1)
                    {
                        // A missing assembly is logged and rethrown just as on the container side,
                        // with the message and stack trace in the RemotingException.
                        GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IDocumentProvider implementation. Message: {1}", assemblyName, ex1.Message);
                        throw new System.Runtime.Remoting.RemotingException(ex1.Message + "\n" + ex1.StackTrace);
                    }
                    catch (TypeLoadException ex2)
                    {
                        GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IDocumentProvider implementation. Message: {2}", className, assemblyName, ex2.Message);
                        throw new System.Runtime.Remoting.RemotingException(ex2.Message + "\n" + ex2.StackTrace);
                    }
                }

                if (instance != null)
                {
                    try
                    {
                        if ((testimpl != null) && (!testimpl.Equals(string.Empty)))
                        {
                            // Test mode skips the three extra settings and passes the object
                            // through an as-cast to IXPOODocumentProvider.
                            impl = new com.dalrilia.remote.crawler.xp.XPDocumentProvider(instance as com.dalrilia.remote.crawler.xp.IXPOODocumentProvider);
                        }
                        else
                        {
                            // Normal mode passes the object and the three settings in order: fetch
                            // URL, index file path, then index URL prefix.
                            impl = new com.dalrilia.remote.crawler.xp.XPDocumentProvider(instance, DocFetchURL, IndexFilePath, IndexURLPrefix);
                        }
                        // The wrapper is cached only after it has been constructed successfully.
                        this.Session["CWSDocImpl"] = impl;
                    }
                    catch (com.dalrilia.remote.xp.XPServiceException ex)
                    {
                        // Constructor failures are handled as on the container side: logged as
                        // fatal, then rethrown with the inner exception's text when there is one.
                        GetLogger().Fatal("Unable to cast implementation of {0} to interface IDocumentProvider. Message: {1}", className, ex.Message);
                        Exception inner = ex.InnerException;
                        if (inner != null)
                        {
                            throw new System.Runtime.Remoting.RemotingException(inner.Message + "\n" + inner.StackTrace);
                        }
                        else
                        {
                            throw new System.Runtime.Remoting.RemotingException(ex.Message + "\n" + ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                // The cached object is cast back to XPDocumentProvider.
                impl = (com.dalrilia.remote.crawler.xp.XPDocumentProvider)Session["CWSDocImpl"];
            }

            return impl;
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.Initialize", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        public void Initialize(NamedValueHolder DataSourceInfo) {
            try
            {
                com.dalrilia.remote.util.xp.XPNamedValue[] xpNVs;
                // Unlike the container Initialize, a null holder is not rejected here. A null
                // holder or a null data array becomes an empty array before GetImpl runs.
                if ((DataSourceInfo == null) || (DataSourceInfo.data == null))
                {
                    xpNVs = new com.dalrilia.remote.util.xp.XPNamedValue[0];
                }
                else
                {
                    xpNVs = new com.dalrilia.remote.util.xp.XPNamedValue[DataSourceInfo.data.Length];
                }
                for (int i = 0; i < xpNVs.Length; i++)
                {
                    xpNVs[i] = new com.dalrilia.remote.util.xp.XPNamedValue();
                    xpNVs[i].Name = DataSourceInfo.data[i].name;
                    xpNVs[i].Value = DataSourceInfo.data[i].value;
                }
                // GetImpl sets impl before the call; its return value is not used.
                this.GetImpl(); impl.Initialize(xpNVs);
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.AttachToDocument", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public int AttachToDocument(string DocumentLocation, string Locale, string Signature) {
            try
            {
                // Location, locale and signature are passed on in the order they arrive, and the
                // int result is returned unchanged.
                this.GetImpl(); return impl.AttachToDocument(DocumentLocation, Locale, Signature);
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.Shutdown", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        public void Shutdown() {
            try
            {
                // As on the container side, the session wrapper stays cached after Shutdown.
                this.GetImpl(); impl.Shutdown();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.GetDocumentSignature", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public string GetDocumentSignature() {
            try
            {
                // Returns the signature string as the wrapper reports it.
                this.GetImpl(); return impl.GetDocumentSignature();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.GetDocument", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public string GetDocument(int Format) {
            try
            {
                this.GetImpl(); return impl.GetDocument();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }

        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.GetLogEntries", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        public string[] GetLogEntries() {
            try
            {
                // Log lines from the wrapper are returned under a "return" array element.
                this.GetImpl(); return impl.GetLogEntries();
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }

        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.ListUsers", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ACLEntryHolder ListUsers(int MaxUsers) {
            try
            {
                // Copies users into ACLEntry objects the same way as the container service,
                // keeping the length and order.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPACLEntry[] userEntries = impl.ListUsers(MaxUsers);
                ACLEntry[] soapEntries = new ACLEntry[userEntries.Length];
                for (int i = 0; i < soapEntries.Length; i++)
                {
                    soapEntries[i] = new ACLEntry();
                    soapEntries[i].domain = userEntries[i].Domain;
                    soapEntries[i].name = userEntries[i].Name;
                }
                ACLEntryHolder returnedHolder = new ACLEntryHolder();
                returnedHolder.data = soapEntries;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
        
        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.ListGroups", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public ACLEntryHolder ListGroups(int MaxGroups) {
            try
            {
                // Copies groups with the same field-by-field mapping.
                this.GetImpl(); com.dalrilia.remote.crawler.xp.XPACLEntry[] groupEntries = impl.ListGroups(MaxGroups);
                ACLEntry[] soapEntries = new ACLEntry[groupEntries.Length];
                for (int i = 0; i < soapEntries.Length; i++)
                {
                    soapEntries[i] = new ACLEntry();
                    soapEntries[i].domain = groupEntries[i].Domain;
                    soapEntries[i].name = groupEntries[i].Name;
                }
                ACLEntryHolder returnedHolder = new ACLEntryHolder();
                returnedHolder.data = soapEntries;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }

        [System.Web.Services.WebMethodAttribute(EnableSession=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:DocumentProvider.GetMetaData", RequestNamespace="urn:dalrilia-com:DocumentProvider", ResponseNamespace="urn:dalrilia-com:DocumentProvider")]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public NamedValueHolder GetMetaData(string[] NamesFilter) {
            try
            {
                // The names filter goes through unchanged, and the returned pairs are copied in
                // order.
                this.GetImpl(); com.dalrilia.remote.util.xp.XPNamedValue[] nvs = impl.GetMetaData(NamesFilter);
                NamedValue[] soapnvs = new NamedValue[nvs.Length];
                for (int i = 0; i < soapnvs.Length; i++)
                {
                    soapnvs[i] = new NamedValue();
                    soapnvs[i].name = nvs[i].Name;
                    soapnvs[i].value = nvs[i].Value;
                }
                NamedValueHolder returnedHolder = new NamedValueHolder();
                returnedHolder.data = soapnvs;
                return returnedHolder;
            }
            catch (com.dalrilia.remote.xp.XPServiceException ex)
            {
                throw new System.Runtime.Remoting.RemotingException(ex.Message);
            }
        }
    }
#endregion
}
#pragma warning restore 1591
