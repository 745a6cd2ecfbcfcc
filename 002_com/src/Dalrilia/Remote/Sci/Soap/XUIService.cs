/*
 * Exposes an administration editor as a session-bound SOAP service. Each web method converts
 * incoming NamedValue arrays to XPNamedValue arrays, gets the editor through GetImpl, calls the
 * matching XPAdminEditor method and wraps the result back into SOAP holder types. GetImpl builds
 * the editor once per session from assembly and type names in the application settings and stores
 * it in Session. Every later call in that session therefore reaches the same editor and its cached
 * page list. GetPageContent and Validate rely on the page list that GetPages caches inside the
 * editor, and the editor loads that list itself when it is absent. Every XPServiceException is
 * rethrown as a RemotingException whose text carries the inner exception's message and stack trace
 * when there is one, otherwise the outer exception's.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Configuration;
using Dalrilia.Remote.Sci.Soap;

namespace Dalrilia.Remote.Sci.Soap
{
	/// <summary>
	/// Summary description for XUIService.
	/// </summary>
	[WebService(Namespace="urn:dalrilia-com:XUIService")]
    [SoapInclude(typeof(NamedValue))]
    [SoapInclude(typeof(NamedValueHolder))]
	public class XUIService : System.Web.Services.WebService
	{
        /// <summary>
        /// Editor for the current request, set by GetImpl, which either takes it from Session or
        /// creates it and puts it there.
        /// </summary>
        com.dalrilia.remote.sci.xp.XPAdminEditor impl;
        private com.dalrilia.openkernel.log.IOKLogger _logger = null;
        /// <summary>
        /// Creates the logger on first use and reuses it for the rest of this instance's life.
        /// </summary>
        private com.dalrilia.openkernel.log.IOKLogger GetLogger()
        {
            if (_logger == null)
            {
                _logger = com.dalrilia.remote.util.xp.OpenLogHelper.GetLogger("EDK SCI Web Services",
                    "SciSoapBindingImpl");
            }
            return _logger;
        }
		/// <summary> 
		///Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public XUIService()
		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion

        /// <summary>
        /// Returns the session's editor, creating it on the first call in a session. The
        /// AdminEditorAssembly setting is passed to Activator.CreateInstance as the assembly name
        /// and the AdminEditorImpl setting as the type name. Both must be non-empty; otherwise
        /// nothing is created, nothing is stored in Session, and the method returns whatever the
        /// impl field already holds.
        /// </summary>
        private com.dalrilia.remote.sci.xp.XPAdminEditor GetImpl()
        {
            if (Session["XuiAdminImpl"] == null)
            {
                string assemblyKey = System.Configuration.ConfigurationSettings.AppSettings["AdminEditorImpl"];
                string nameKey = System.Configuration.ConfigurationSettings.AppSettings["AdminEditorAssembly"];
                string isTestKey = System.Configuration.ConfigurationSettings.AppSettings["AdminEditorTest"];

                object proxyObject = null;
                if (com.dalrilia.remote.util.xp.OpenLogHelper.IsVerboseLogging())
                {
                    // this is only called once per session so without
                    // verbose logging we wouldn't see this information
                    GetLogger().Debug("Assembly name key of AdminEditorAssembly from web.config = {0}", nameKey);
                    GetLogger().Debug("Class name key of AdminEditorImpl from web.config = {0}", assemblyKey);
                }
                if (nameKey != null && !nameKey.Equals(String.Empty) &&
                    assemblyKey != null && !assemblyKey.Equals(String.Empty))
                {
                    try
                    {
                        // CreateInstance returns an ObjectHandle and Unwrap yields the created
                        // object. A missing assembly or type is logged as fatal and rethrown as a
                        // RemotingException carrying the original message and stack trace.
                        ObjectHandle proxyHandle = Activator.CreateInstance(nameKey, assemblyKey);
                        proxyObject = proxyHandle.Unwrap();
                    }
                    catch (System.IO.FileNotFoundException fnfex)
                    {
                        GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IAdminEditor implementation. Message: {1}", nameKey, fnfex.Message);
                        throw new RemotingException(fnfex.Message + "\n" + fnfex.StackTrace);
                    }
                    catch (TypeLoadException tlex)
                    {
                        GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IAdminEditor implementation. Message: {2}", assemblyKey, nameKey, tlex.Message);
                        throw new RemotingException(tlex.Message + "\n" + tlex.StackTrace);
                    }
                }

                if (proxyObject != null)
                {
                    try
                    {
                        // Any non-empty AdminEditorTest value selects the typed constructor, which
                        // receives the object cast with as, giving null when it does not implement
                        // IXPOOAdminEditor. Otherwise the untyped constructor wraps the raw
                        // object.
                        if (isTestKey != null && !isTestKey.Equals(String.Empty))
                            impl = new com.dalrilia.remote.sci.xp.XPAdminEditor(proxyObject as com.dalrilia.remote.sci.xp.IXPOOAdminEditor);
                        else
                            impl = new com.dalrilia.remote.sci.xp.XPAdminEditor(proxyObject);
                        // The editor is stored only after construction succeeds, so a failure here
                        // leaves the session empty and the next call tries again.
                        Session["XuiAdminImpl"] = impl;
                    }
                    catch (com.dalrilia.remote.xp.XPServiceException sspex)
                    {
                        GetLogger().Fatal("Unable to cast implementation of {0} to interface IAdminEditor. Message: {1}", assemblyKey, sspex.Message);
                        Exception innerEx = sspex.InnerException;
                        if (innerEx != null)
                            throw new RemotingException(innerEx.Message + "\n" + innerEx.StackTrace);
                        throw new RemotingException(sspex.Message + "\n" + sspex.StackTrace);
                    }
                }
            }
            else
            {
                // Later calls in the same session reuse the stored editor, which keeps its state,
                // such as the cached page list, between requests.
                impl = (com.dalrilia.remote.sci.xp.XPAdminEditor) Session["XuiAdminImpl"];
            }

            return impl;
        }

        /// <summary>
        /// EnableSession is set on every method here because GetImpl keeps the editor in Session
        /// state.
        /// </summary>
        [SoapDocumentMethod("urn:dalrilia-com:XUIService.Initialize", RequestNamespace="urn:dalrilia-com:XUIService")]
        [WebMethod(EnableSession=true, Description="Initialize this service. Parameters: Locale (e.g. en-us), Namespace (e.g. dalrilia-com:cws:ds) and Settings.")]
        public void Initialize(string Locale, string Namespace, NamedValueHolder ParentInfo)
        {
            // A null Namespace is rejected before any editor is created or stored.
            if (Namespace == null) throw new RemotingException("Initialize- Namespace cannot be null. Verify in the Advanced Settings for this Web Service that the SOAP Encoding style is Document/Literal and not RPC/Encoded");
            try
            {
                // A missing or empty ParentInfo yields an empty array rather than null, so the
                // editor always receives an array; the other methods treat Settings the same way.
                com.dalrilia.remote.util.xp.XPNamedValue[] parentInfoNV = new com.dalrilia.remote.util.xp.XPNamedValue[] { };
                if (ParentInfo != null && ParentInfo.data != null && ParentInfo.data.Length > 0) parentInfoNV = convertNamedValues(ParentInfo.data);
                
                impl = GetImpl();
                impl.Initialize(Locale, Namespace, parentInfoNV);
            }
            catch (com.dalrilia.remote.xp.XPServiceException eof)
            {
                // Only one level is unwrapped: the inner exception's message and stack trace are
                // preferred over the wrapper's.
                Exception innerException= eof.InnerException;
                if (innerException != null)
                    throw new RemotingException(innerException.Message + "\n" + innerException.StackTrace);
                throw new RemotingException(eof.Message + "\n" + eof.StackTrace);
            }
        }

        [SoapDocumentMethod("urn:dalrilia-com:XUIService.GetPages", 
            RequestNamespace="urn:dalrilia-com:XUIService", 
            ResponseNamespace="urn:dalrilia-com:XUIService")]
        [return: System.Xml.Serialization.XmlElementAttribute(ElementName = "return")]
        [WebMethod(EnableSession = true)]
        public XUIPageHolder GetPages()
        {
            try
            {
                impl = GetImpl();
                com.dalrilia.remote.sci.xp.XPXuiPage[] pageObjs = impl.GetPages();
                // Pages are copied in order, so entry i of the response describes page number i+1
                // for GetPageContent and Validate, which take one-based page numbers.
                int pageCount = pageObjs.Length;
                XUIPage[] xuiPages = new XUIPage[pageCount];
                for (int i = 0; i < pageCount; i++)
                {
                    com.dalrilia.remote.sci.xp.XPXuiPage pageObj = pageObjs[i];
                    xuiPages[i] = new XUIPage(pageObj.GetTitle(), pageObj.GetInstructions(), pageObj.GetHelpURI(), pageObj.GetImageURI());
                }

                XUIPageHolder out_info1 = new XUIPageHolder();
                out_info1.data = xuiPages;
                return out_info1;
            }
            catch (com.dalrilia.remote.xp.XPServiceException eof)
            {
                Exception innerException = eof.InnerException;
                if (innerException != null)
                    throw new RemotingException(innerException.Message + "\n" + innerException.StackTrace);
                throw new RemotingException(eof.Message + "\n" + eof.StackTrace);
            }
        }

        [SoapDocumentMethod("urn:dalrilia-com:XUIService.GetPageContent", 
            RequestNamespace="urn:dalrilia-com:XUIService", 
            ResponseNamespace="urn:dalrilia-com:XUIService",
            Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [WebMethod(EnableSession = true)]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public XmlElement GetPageContent(int PageNumber, NamedValueHolder Settings, int ErrorCode)
        {
            // Format string for the log, where {0} is filled with PageNumber.
            string error = "Error fetching XML page content for editor page {0}.";
            try
            {
                com.dalrilia.remote.util.xp.XPNamedValue[] namedValues = new com.dalrilia.remote.util.xp.XPNamedValue[] { };
                if (Settings != null && Settings.data != null && Settings.data.Length > 0) namedValues = convertNamedValues(Settings.data);
                
                impl = GetImpl();
                // The editor returns the parsed page's root element wrapped in an XPElement;
                // GetUnderlyingObject exposes the System.Xml node that is sent back to the SOAP
                // caller.
                com.dalrilia.openfoundation.xml.dom.XPElement xpPageContent = impl.GetPageContent(PageNumber, namedValues, ErrorCode);
                XmlNode docNode = xpPageContent.GetUnderlyingObject();
                XmlElement xmlPageContent = null;
                try
                {
                    xmlPageContent = (XmlElement)docNode;
                }
                catch (InvalidCastException)
                {
                    string logAndRemoteMsg = "No XML page content returned from AdminEditor for page page " + PageNumber;
                    string noPageText;
                    if (docNode == null)
                        noPageText = logAndRemoteMsg + " (XML page node was null).";
                    else
                        noPageText = logAndRemoteMsg + ".  XML Page node was not an element but of type " + docNode.GetType().FullName;
                    GetLogger().Error(noPageText);
                    // This RemotingException is caught by the general handler below, which logs it
                    // again and wraps its message and stack trace in a new RemotingException.
                    throw new RemotingException(noPageText);
                }
                return xmlPageContent;
            }
            catch (com.dalrilia.remote.xp.XPServiceException eof)
            {
                Exception innerException = eof.InnerException;
                if (innerException != null)
                {
                    GetLogger().Error(innerException, error, PageNumber);
                    throw new RemotingException(innerException.Message + "\n" + innerException.StackTrace);
                }
                GetLogger().Error(eof, error, PageNumber);
                throw new RemotingException(eof.Message + "\n" + eof.StackTrace);
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the page number and rethrown as a
                // RemotingException. An example is an out-of-range page number hitting the
                // editor's page array.
                GetLogger().Error(ex, error, PageNumber);
                throw new RemotingException(ex.Message + "\n" + ex.StackTrace);
            }

        }

        [SoapDocumentMethod("urn:dalrilia-com:XUIService.Validate", 
            RequestNamespace="urn:dalrilia-com:XUIService", 
            ResponseNamespace="urn:dalrilia-com:XUIService")]
        [WebMethod(EnableSession = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(ElementName = "return")]
        public int Validate(int PageNumber, NamedValueHolder Settings)
        {
            int returnCode = 0;
            try
            {
                com.dalrilia.remote.util.xp.XPNamedValue[] namedValues = new com.dalrilia.remote.util.xp.XPNamedValue[] { };
                if (Settings != null && Settings.data != null && Settings.data.Length > 0) namedValues = convertNamedValues(Settings.data);

                impl = GetImpl();
                // The result is 0 when the page accepts the settings and a non-zero status code
                // when it rejects them.
                returnCode = impl.Validate(PageNumber, namedValues);
            }
            catch (com.dalrilia.remote.xp.XPServiceException eof)
            {
                Exception innerException = eof.InnerException;
                if (innerException != null)
                    throw new RemotingException(innerException.Message + "\n" + innerException.StackTrace);
                throw new RemotingException(eof.Message + "\n" + eof.StackTrace);
            }

            return returnCode;
        }

        [SoapDocumentMethod("urn:dalrilia-com:XUIService.Finalize", RequestNamespace="urn:dalrilia-com:XUIService")]
        [WebMethod(EnableSession = true, Description = "Last-chance opportunity to adjust Settings before they are stored in Dalrilia.")]
        [return: System.Xml.Serialization.XmlElementAttribute(ElementName = "return")]
        public NamedValueHolder Finalize(NamedValueHolder Settings)
        {
            try
            {
                com.dalrilia.remote.util.xp.XPNamedValue[] namedValues = new com.dalrilia.remote.util.xp.XPNamedValue[] { };
                if (Settings != null && Settings.data != null && Settings.data.Length > 0) namedValues = convertNamedValues(Settings.data);
            
                impl = GetImpl();
                // The returned pairs are the editor's adjusted settings, sent back to the caller
                // in place of the ones passed in.
                com.dalrilia.remote.util.xp.XPNamedValue[] returnNamedValues = impl.Finalize(namedValues);

                // A null or empty result becomes an empty array, so the response holder never
                // carries null data.
                NamedValue[] returnValues = new NamedValue[] { };
                if (returnNamedValues != null && returnNamedValues.Length > 0)
                {
                    returnValues = new NamedValue[returnNamedValues.Length];
                    for (int i = 0; i < returnNamedValues.Length; i++)
                        returnValues[i] = new NamedValue(returnNamedValues[i].Name, returnNamedValues[i].Value);
                }

                NamedValueHolder out_info1 = new NamedValueHolder();
                out_info1.data = returnValues;
                return out_info1;
            }
            catch (com.dalrilia.remote.xp.XPServiceException eof)
            {
                Exception innerException= eof.InnerException;
                if (innerException != null)
                    throw new RemotingException(innerException.Message + "\n" + innerException.StackTrace);
                throw new RemotingException(eof.Message + "\n" + eof.StackTrace);
            }
        }

        [SoapDocumentMethod("urn:dalrilia-com:XUIService.Shutdown", 
            RequestNamespace="urn:dalrilia-com:XUIService", 
            ResponseNamespace="urn:dalrilia-com:XUIService")]
        [WebMethod(EnableSession = true)]
        public void Shutdown()
        {
        }

        /// <summary>
        /// Copies each name and value into a new XPNamedValue, keeping order. Callers pass only
        /// non-null, non-empty arrays.
        /// </summary>
        private com.dalrilia.remote.util.xp.XPNamedValue[] convertNamedValues(NamedValue[] namedValues)
        {
            int nvCount = namedValues.Length;
            com.dalrilia.remote.util.xp.XPNamedValue[] namedValueObjs = new com.dalrilia.remote.util.xp.XPNamedValue[nvCount];
            for (int i = 0; i < nvCount; i++)
                namedValueObjs[i] = new com.dalrilia.remote.util.xp.XPNamedValue(namedValues[i].name, namedValues[i].value);
            return namedValueObjs;
        }
}
}
