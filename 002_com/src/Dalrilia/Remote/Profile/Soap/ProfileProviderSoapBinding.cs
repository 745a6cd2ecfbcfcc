/*
 * Exposes a profile provider as an ASP.NET SOAP web service using document/literal messages. Each
 * web method gets the session's XPProfileProvider through GetImpl, converts SOAP holder types into
 * XP arrays on the way in and back on the way out, and rethrows an XPServiceException as a
 * RemotingException that carries only the message. GetImpl builds the provider by reflection from
 * the assembly and class named in the application settings, then stores it in Session. Because of
 * this, the user attached inside it persists across requests. AttachToUser must succeed in the
 * same session before GetUserSignature or GetUserProperties can work.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;
using com.dalrilia.remote.profile.xp;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.util;

namespace Dalrilia.Remote.Profile.Soap {
    /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/BindingObject/*' />
    [WebServiceBindingAttribute(Name="ProfileProviderSoapBinding", Namespace="http://www.dalrilia.com/soap/pws/")]
    [SoapIncludeAttribute(typeof(NamedValueHolder))]
    [SoapIncludeAttribute(typeof(NamedValue))]
    [WebService(Namespace="http://www.dalrilia.com/soap/pws/")]
    public class ProfileProviderSoapBinding: System.Web.Services.WebService {
        /// <summary>
        /// Every web method overwrites this field from GetImpl. ASP.NET creates a new service
        /// object for each request, so the copy that lasts is the one stored in Session.
        /// </summary>
        private XPProfileProvider impl;

        public ProfileProviderSoapBinding() {
            //CODEGEN: This call is required by the ASP.NET Web Services Designer
            InitializeComponent();
        }

        #region Component Designer generated code

        //Required by the Web Services Designer
        private IContainer components = null;

        /// <summary>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        }

        /// <summary>
        ///		Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        private IOKLogger _logger;
        /// <summary>
        /// Creates the logger on first use and reuses it for the rest of this service object's
        /// lifetime.
        /// </summary>
        private IOKLogger GetLogger() {
            if (_logger == null)
                _logger = OpenLogHelper.GetLogger("EDK Profile Web Services", "ProfileProviderSoapBindingImpl");
            return _logger;
        }
        /// <summary>
        /// Returns the session's provider and builds one only when Session has no entry under the
        /// key. It depends on EnableSession=true being set on every web method that calls it.
        /// </summary>
        private XPProfileProvider GetImpl() {
            if (Session["PWSSyncImpl"] == null) {
                // ProfileProviderImpl names the class and ProfileProviderAssembly names the
                // assembly. Any non-empty ProfileProviderTest value selects the
                // IXPOOProfileProvider path below.
                String implClassName =
                    ConfigurationSettings.AppSettings["ProfileProviderImpl"];
                String implAssembly =
                    ConfigurationSettings.AppSettings["ProfileProviderAssembly"];
                String testFlag =
                    ConfigurationSettings.AppSettings["ProfileProviderTest"];

                Object implement = null;

                if (OpenLogHelper.IsVerboseLogging()) {
                    GetLogger().Debug("Assembly name key of ProfileProviderAssembly from web.config = {0}", implAssembly);
                    GetLogger().Debug("Class name key of ProfileProviderImpl from web.config = {0}", implClassName);
                }
                // Both names must be non-null and non-empty. Otherwise nothing is created or
                // cached, and the field is returned as it stands.
                if (implAssembly != null && !implAssembly.Equals("") && implClassName != null && !implClassName.Equals("")) {
                    try {
                        // Activator.CreateInstance loads the named assembly and runs the type's
                        // public parameterless constructor. The returned ObjectHandle is unwrapped
                        // to get the object itself.
                        ObjectHandle oh = Activator.CreateInstance(implAssembly,implClassName);
                        implement = oh.Unwrap();
                    } catch (FileNotFoundException e) {
                        GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IProfileProvider implementation. Message: {1}", implAssembly, e.Message);
                        throw new RemotingException(e.Message + "\n" + e.StackTrace);
                    } catch (TypeLoadException e) {
                        GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IProfileProvider implementation. Message: {2}", implClassName, implAssembly, e.Message);
                        throw new RemotingException(e.Message + "\n" + e.StackTrace);
                    }
                }
                if (implement != null) {
                    try {
                        // With the test setting, the `as` expression has static type
                        // IXPOOProfileProvider, so the first XPProfileProvider constructor uses
                        // the object directly. Otherwise the Object overload wraps it in
                        // NativeProfileProvider, which requires IProfileProvider.
                        if (testFlag != null && !testFlag.Equals(""))  {
                            impl = new XPProfileProvider(
                                                         implement as IXPOOProfileProvider);
                        } else {
                            impl = new XPProfileProvider(implement);
                        }
                        // The provider is cached only after construction succeeds. A failed cast
                        // therefore leaves the session empty, and the next call tries the creation
                        // again.
                        Session["PWSSyncImpl"] = impl;
                    } catch (XPServiceException e) {
                        String logMessage = "Unable to cast implementation of {0} to interface IProfileProvider. Message: {1}";

                        GetLogger().Fatal(logMessage, implClassName, e.Message);
                        // construct out your own exception because we don't
                        // want the service exception name type thrown to the user
                        Exception ie = e.InnerException;
                        if (ie != null) {
                            throw new RemotingException(ie.Message + "\n" + ie.StackTrace);
                        } else {
                            throw new RemotingException(e.Message + "\n" + e.StackTrace);
                        }
                    }
                }
            } else {
                impl = (XPProfileProvider) Session["PWSSyncImpl"];
            }
            return impl;
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/Initialize/InitializeMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.Initialize",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        public void Initialize(
                               PropertyListArray PropertyList ,
                               NamedValueHolder ProfileSourceInfo,
                               NamedValueHolder AuthSourceInfo) {
            // With RPC/encoded messages this holder arrives null, so the call is rejected before
            // any conversion or provider creation.
            if (ProfileSourceInfo == null) {
                throw new RemotingException("Initialize- ProfileSourceInfo cannot be null. Verify in the Advanced Settings for this Web Service that the SOAP Encoding style is Document/Literal and not RPC/Encoded");
            }
            try {
                XPNamedValue[] ProfileSourceInfolocalXP;
                // A holder with no NamedValue elements becomes an empty array, so the provider
                // still receives a non-null argument.
                if (ProfileSourceInfo == null || ProfileSourceInfo.data == null) {
                    ProfileSourceInfolocalXP = new XPNamedValue[0];
                } else {
                    ProfileSourceInfolocalXP = new XPNamedValue[ProfileSourceInfo.data.Length];
                }
                // Copies each SOAP pair (lowercase fields) into an XPNamedValue (Name and Value
                // properties) in order. For example, two NamedValue elements become a two-entry
                // array.
                for (int i = 0; i < ProfileSourceInfolocalXP.Length; i++) {
                    ProfileSourceInfolocalXP[i] = new XPNamedValue();
                    ProfileSourceInfolocalXP[i].Name = ProfileSourceInfo.data[i].name;
                    ProfileSourceInfolocalXP[i].Value = ProfileSourceInfo.data[i].value;
                }
                impl = GetImpl();
                // The property list strings pass through as received. AuthSourceInfo is not
                // forwarded to the provider.
                impl.Initialize(PropertyList.data,
                                ProfileSourceInfolocalXP);
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/GetGlobalSignature/GetGlobalSignatureMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.GetGlobalSignature",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        [return: XmlElementAttribute("return")]
        public String GetGlobalSignature() {
            try {
                impl = GetImpl();
                return impl.GetGlobalSignature();
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/AttachToUser/AttachToUserMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.AttachToUser",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        [return: XmlElementAttribute("return")]
        public int AttachToUser (
                                 int UserID,
                                 String LoginName,
                                 String UniqueName,
                                 String LastSignature) {
            try {
                impl = GetImpl();
                // Returns 0 when a user was attached, or PWS_NO_SUCH_USER when the provider
                // reports no such user. Any other service failure becomes a RemotingException.
                return impl.AttachToUser(UserID,
                                         LoginName,
                                         UniqueName,
                                         LastSignature);
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/GetUserSignature/GetUserSignatureMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.GetUserSignature",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        [return: XmlElementAttribute("return")]
        public String GetUserSignature () {
            try {
                impl = GetImpl();
                // This works only after AttachToUser has succeeded in the same session, because
                // the attached user lives inside the cached provider.
                return impl.GetUserSignature();
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/GetUserProperties/GetUserPropertiesMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.GetUserProperties",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        [return: XmlElementAttribute("return")]
        public NamedValueHolder GetUserProperties () {
            try {
                impl = GetImpl();
                // The provider's pairs are copied one for one into SOAP NamedValue objects in the
                // same order. An empty result gives an empty holder.
                XPNamedValue[] Nvp = impl.GetUserProperties();
                NamedValue[] NvpLocal = new NamedValue[Nvp.Length];
                for (int i = 0; i < NvpLocal.Length; i++) {
                    NvpLocal[i] = new NamedValue();
                    NvpLocal[i].name = Nvp[i].Name;
                    NvpLocal[i].value = Nvp[i].Value;
                }
                // The holder makes each pair serialize as a NamedValue element inside the "return"
                // element.
                NamedValueHolder NvpLocalReturn = new NamedValueHolder();
                NvpLocalReturn.data = NvpLocal;
                return NvpLocalReturn;
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }

        /// <include file='Dalrilia.Remote.Profile/ProfileProviderSoapBinding.xml' path='ProfileProviderSoapBinding/Shutdown/ShutdownMethod/*' />
        [WebMethod(EnableSession=true)]
        [SoapDocumentMethod("urn:dalrilia-com:ProfileSourceProvider.Shutdown",RequestNamespace="urn:dalrilia-com:ProfileSourceProvider",ResponseNamespace="urn:dalrilia-com:ProfileSourceProvider")]
        public void Shutdown () {
            try {
                impl = GetImpl();
                // Shutdown leaves the Session entry in place, so later calls in this session reuse
                // the same provider object.
                impl.Shutdown();
            } catch (XPServiceException e) {
                throw new RemotingException(e.Message);
            }
        }
    }
}
