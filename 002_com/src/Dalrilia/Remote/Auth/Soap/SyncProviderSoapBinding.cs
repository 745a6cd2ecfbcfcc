/*
 * Exposes a synchronization provider as a document/literal SOAP web service. Every web method
 * first calls GetImpl, which keeps one XPSyncProvider per ASP.NET session under the "AWSSyncImpl"
 * key. On the first call in a session, GetImpl builds that provider from an assembly and class
 * named in appSettings. Each method then hands the call to the provider and turns an
 * XPServiceException into a RemotingException that carries only the message. Initialize first
 * converts the incoming NamedValueHolder into an XPNamedValue array.
 */
namespace Dalrilia.Remote.Auth.Soap {
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web;
	using System.Configuration;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using com.dalrilia.remote.auth.xp;
	using com.dalrilia.remote.util.xp;
	using com.dalrilia.openkernel.log;

	/// <summary>
	/// Implementation of the web service that provides access to a Synchronization Provider (ISyncProvider).
	/// </summary>
	[System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValueHolder)), System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue)), System.Web.Services.WebServiceAttribute(Namespace="urn:rap-synch-v1"), System.Web.Services.WebServiceBindingAttribute(Name="SyncProviderSoapBinding", Namespace="urn:rap-synch-v1")]
	public class SyncProviderSoapBinding : System.Web.Services.WebService {
		/// <summary>
		/// Set by each web method from GetImpl; the session entry, not this field, lets later
		/// requests in the same session reuse the provider.
		/// </summary>
		private XPSyncProvider impl;
		private IOKLogger _logger;
		/// <summary>
		/// Creates the logger on first use and reuses it for the rest of this instance's lifetime.
		/// </summary>
		private IOKLogger GetLogger() {
			if (_logger == null) 
				_logger = OpenLogHelper.GetLogger("EDK Auth Web Services", "SyncSoapBindingImpl");
			return _logger;
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public SyncProviderSoapBinding() {
			InitializeComponent();
		}
		/// <summary>
		///		Required method for designer support.
		/// </summary>
		private void InitializeComponent() {
		}
		/// <summary>
		///		Dispose method
		/// </summary>
		/// <param name="disposing">true if disposing, false if not.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);		
		}
		/// <summary>
		/// Returns the session's cached provider, or loads, wraps and caches a new one; load or
		/// wrap failures are logged as fatal and rethrown as RemotingException.
		/// </summary>
		private XPSyncProvider GetImpl() {
			// Session state is available here because every web method sets EnableSession=true; a
			// null entry means this session has no provider yet.
			object syncImpl = base.Session["AWSSyncImpl"];
			if (syncImpl == null) {
				// Dynamically loading of target implementation goes here, imitating Axis
				string tcName = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderImpl"];
				string tAssembly = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderAssembly"];
				// Any non-empty value of SyncProviderTest selects the IXPOOSyncProvider wrapping
				// below; the value itself is not otherwise read.
				string bTestOOSyncProvider = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderTest"];

				// added for enhanced logging 7343218
				if (OpenLogHelper.IsVerboseLogging())
				{
					GetLogger().Debug("Assembly name key of SyncProviderAssembly from web.config = {0}", tAssembly);
					GetLogger().Debug("Class name key of SyncProviderImpl from web.config = {0}", tcName);
				}

				object proxySyncImplBase = null;
				// Both names must be non-null and non-empty; otherwise nothing is created, the
				// session entry stays empty, and the next call tries the lookup again.
				if (tAssembly != null && !tAssembly.Equals(string.Empty) && tcName != null && !tcName.Equals(string.Empty))
				{
					try
					{
						// Loads the assembly by name and creates the named type through its public
						// parameterless constructor; Unwrap returns the created object.
						System.Runtime.Remoting.ObjectHandle oh = System.Activator.CreateInstance(tAssembly,tcName);
						proxySyncImplBase = oh.Unwrap();
					}
					catch(System.IO.FileNotFoundException fnfe)
					{
						// A missing assembly is logged as fatal and rethrown as RemotingException
						// with the original message and stack trace; other CreateInstance
						// exceptions pass through unchanged.
						GetLogger().Fatal("{0} assembly was not found. Unable to instantiate ISyncProvider implementation. Message: {1}",tAssembly,fnfe.Message);
						throw new System.Runtime.Remoting.RemotingException(fnfe.Message + "\n" + fnfe.StackTrace);
					}
					catch(TypeLoadException tle)
					{
						// A class missing from the assembly is handled the same way, and the log
						// entry names both the class and the assembly.
						GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate ISyncProvider implementation. Message: {2}",tcName, tAssembly, tle.Message);
						throw new System.Runtime.Remoting.RemotingException(tle.Message + "\n" + tle.StackTrace);
					}
				}

				if (proxySyncImplBase != null)
				{
					try 
					{
						// In test mode the object is passed through "as IXPOOSyncProvider", so an
						// object lacking that interface arrives as null; otherwise the untyped
						// constructor wraps it.
						if (bTestOOSyncProvider != null && !bTestOOSyncProvider.Equals(string.Empty))
							impl = new XPSyncProvider(proxySyncImplBase as IXPOOSyncProvider);
						else
							impl = new XPSyncProvider(proxySyncImplBase);
						// The provider is cached only after the wrapper is built, so a failed wrap
						// leaves the session empty and the next request retries.
						base.Session["AWSSyncImpl"] = impl;
					}
					catch(com.dalrilia.remote.xp.XPServiceException xpse)
					{
						// The wrapper constructor reports an unusable object with
						// XPServiceException; the rethrown RemotingException uses the inner
						// exception's details when there is one.
						GetLogger().Fatal("Unable to cast implementation of {0} to interface ISyncProvider. Message: {1}",tcName,xpse.Message);
						System.Exception ex = xpse.InnerException;
						if(ex != null)
							throw new System.Runtime.Remoting.RemotingException(ex.Message + "\n" + ex.StackTrace);
						else 
							throw new System.Runtime.Remoting.RemotingException(xpse.Message + "\n" + xpse.StackTrace);
					}
				}
			} else {
				// The cast throws InvalidCastException if something other than an XPSyncProvider
				// is stored under this key.
				impl = (XPSyncProvider)syncImpl;
			}
			return impl;
		}
		/// <summary>
		/// Returns all groups known to the synchronization provider.
		/// </summary>
		/// <returns>An array of group IDs.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.GetGroups", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.XmlArrayAttribute("return")] 
		public string[] GetGroups() {
			// Only XPServiceException is converted to RemotingException, keeping just its message;
			// RemotingException from GetImpl and other exceptions pass through as they are.
			try {
				impl = GetImpl();
				// As in the RPC binding, IDs are returned without XML escaping, because the
				// serializer escapes them itself.
				return impl.GetGroups();
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <returns>An array of User IDs of users.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.GetUsers", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.XmlArrayAttribute("return")] 
		public string[] GetUsers() {
			try {
				impl = GetImpl();
				return impl.GetUsers();
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <param name="GroupID">The Group ID for which the members are to be retreived.</param>
		/// <returns>An array of User IDs of users.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.GetMembers", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.XmlArrayAttribute("return")] 
		public string[] GetMembers(string GroupID) {
			// GroupID goes to the provider unchanged, null included.
			try {
				impl = GetImpl();
 				return impl.GetMembers(GroupID);
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <summary>
		/// Initialize throws if the holder is null, and its message points to the encoding-style
		/// setting as the likely cause; the provider's int result becomes the "return" element.
		/// </summary>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.Initialize", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.XmlElementAttribute("return")] 
		public int Initialize(NamedValueHolder NameValuePairs) {
			if(NameValuePairs == null)
				throw new System.Runtime.Remoting.RemotingException("Initialize- NameValuePairs cannot be null. Verify in the Advanced Settings for this Web Service that the SOAP Encoding style is Document/Literal and not RPC/Encoded");
			try {
				XPNamedValue[] x;
				// A holder with null data gives an empty array, so the provider receives zero
				// pairs instead of null. For example, two incoming pairs become two XPNamedValue
				// objects with the same names and values, in the same order.
				if (NameValuePairs == null || NameValuePairs.data == null)
					x = new XPNamedValue[0];
				else 
					x = new XPNamedValue[NameValuePairs.data.Length];
				for (int i=0; i<x.Length; i++) {
					x[i] = new XPNamedValue();
					x[i].Name = NameValuePairs.data[i].name;
					x[i].Value = NameValuePairs.data[i].value;;
				}		
				// The provider is resolved only after the pairs are converted.
				impl = GetImpl();
				return impl.Initialize(x);
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <summary>
		/// Shutdown also goes through GetImpl, so if it is the first call in a session it creates
		/// the provider before shutting it down; the session entry remains afterwards.
		/// </summary>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.Shutdown", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] 
		public void Shutdown() {
			try {
				impl = GetImpl();
				impl.Shutdown();
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
	}
}
