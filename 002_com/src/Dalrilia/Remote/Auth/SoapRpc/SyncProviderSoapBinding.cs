/*
 * Exposes the same synchronization provider as an RPC/encoded SOAP service. Initialize takes a
 * NamedValue array directly instead of a holder. GetImpl caches one XPSyncProvider per session
 * under the same "AWSSyncImpl" key used by the document/literal binding. Unlike that binding, it
 * does not check the configuration values or log, so errors from loading or wrapping reach the
 * caller as thrown. The web methods wrap only XPServiceException in RemotingException.
 */
namespace Dalrilia.Remote.Auth.SoapRpc {
	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using com.dalrilia.remote.auth.xp;
	using com.dalrilia.remote.util.xp;
	/// <summary>
	///  RPC/encoded SOAP web service that exposes a synchronization provider.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedValueHolder)), System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedValue)), System.Web.Services.WebServiceAttribute(Namespace="urn:rap-synch-v1"), System.Web.Services.WebServiceBindingAttribute(Name="SyncProviderSoapBinding", Namespace="urn:rap-synch-v1")]
	public class SyncProviderSoapBinding : System.Web.Services.WebService {
		/// <summary>
		/// Set from GetImpl on each call; only the session entry carries the provider across
		/// requests.
		/// </summary>
		private XPSyncProvider impl;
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
		/// Returns the provider cached in this session, or creates and caches one on the session's
		/// first call.
		/// </summary>
		private XPSyncProvider GetImpl() {
			object syncImpl = base.Session["AWSSyncImpl"];
			if (syncImpl == null) {
				// Dynamically loading of target implementation goes here, imitating Axis
				string tcName = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderImpl"];
				string tAssembly = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderAssembly"];
				string bTestOOSyncProvider = System.Configuration.ConfigurationSettings.AppSettings["SyncProviderTest"];
				// Missing settings, a missing assembly or a missing type surface as whatever
				// CreateInstance throws; the web methods catch only XPServiceException, so these
				// are not converted.
				System.Runtime.Remoting.ObjectHandle oh = System.Activator.CreateInstance(tAssembly,tcName);
				object proxySyncImplBase = oh.Unwrap();
				// Any non-empty SyncProviderTest value routes the object through "as
				// IXPOOSyncProvider", which yields null if the object lacks that interface.
				if (bTestOOSyncProvider != null && !bTestOOSyncProvider.Equals(string.Empty))
					impl = new XPSyncProvider(proxySyncImplBase as IXPOOSyncProvider);
				else
					impl = new XPSyncProvider(proxySyncImplBase);
				// Stored only after construction succeeds, so an exception leaves the session
				// empty and the next request retries.
				base.Session["AWSSyncImpl"] = impl;
			} else {
				// The cast throws InvalidCastException if the key holds a value of another type.
				impl = (XPSyncProvider)syncImpl;
			}
			return impl;
		}
		/// <summary>
		/// Returns all groups known to the synchronization provider.
		/// </summary>
		/// <returns>An array of group IDs.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:AWService.GetGroups", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.SoapElementAttribute("return", IsNullable=false)] 
		public string[] GetGroups() {
			// XPServiceException from the provider, or from the wrapper constructor inside
			// GetImpl, becomes a RemotingException with just the message.
			try {
				impl = GetImpl();
				return impl.GetGroups();
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <returns>An array of User IDs of users.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:AWService.GetUsers", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.SoapElementAttribute("return", IsNullable=false)] 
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
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:AWService.GetMembers", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.SoapElementAttribute("return", IsNullable=false)] 
		public string[] GetMembers(string GroupID) {
			try {
				impl = GetImpl();
				// GroupID goes to the provider as received, null included.
				return impl.GetMembers(GroupID);
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:AWService.Initialize", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.SoapElementAttribute("return")] 
		public int Initialize(NamedValue[] NameValuePairs) {
			try {
				XPNamedValue[] x;
				// A null array becomes zero pairs, so the provider never receives null; with three
				// pairs, the loop copies three names and values in order.
				if (NameValuePairs == null) 
					x = new XPNamedValue[0];
				else 
					x = new XPNamedValue[NameValuePairs.Length];
				for (int i=0; i<x.Length; i++) {
					x[i] = new XPNamedValue();
					x[i].Name = NameValuePairs[i].name;
					x[i].Value = NameValuePairs[i].value;;
				}		
				// Resolved after conversion; the provider's int result becomes the encoded
				// "return" element.
				impl = GetImpl();
				return impl.Initialize(x);
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
		/// <summary>
		/// Like the other methods, Shutdown may create the provider first, and it leaves the
		/// session entry in place after shutting it down.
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
