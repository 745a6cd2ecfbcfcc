namespace Dalrilia.Remote.Auth.SoapRpc {
	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using com.dalrilia.remote.auth.xp;
	using com.dalrilia.remote.util.xp;
	/// <summary>
	/// RPC/encoded SOAP web service that exposes an authentication provider.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedValueHolder)), System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedValue)), System.Web.Services.WebServiceAttribute(Namespace="urn:rap-auth-v1"), System.Web.Services.WebServiceBindingAttribute(Name="AuthProviderSoapBinding", Namespace="urn:rap-auth-v1")]
	public class AuthProviderSoapBinding : System.Web.Services.WebService {
		private XPAuthProvider impl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public AuthProviderSoapBinding() {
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
		/// Builds a new provider wrapper on every call. Unlike the sync service, nothing is cached
		/// in the session, so each Authenticate loads and constructs the configured type again.
		/// </summary>
		private XPAuthProvider GetImpl() {
			string tcName = System.Configuration.ConfigurationSettings.AppSettings["AuthProviderImpl"];
			string tAssembly = System.Configuration.ConfigurationSettings.AppSettings["AuthProviderAssembly"];
			// Instantiates the type named by AuthProviderImpl from the assembly named by
			// AuthProviderAssembly. Both keys must be set in the application settings, and the
			// type needs a public parameterless constructor.
			System.Runtime.Remoting.ObjectHandle oh = System.Activator.CreateInstance(tAssembly, tcName);
			object proxyAuthImplBase = oh.Unwrap();
			impl = new XPAuthProvider(proxyAuthImplBase);
			return impl;
		}
		/// <summary>
		/// Authenticates a user against the configured authentication provider.
		/// </summary>
		/// <param name="Username">The user name.</param>
		/// <param name="Password">The password.</param>
		/// <param name="NameValuePairs">Additional settings passed to the provider.</param>
		/// <returns>The user info on success, or a fault element.</returns>
		[System.Web.Services.WebMethodAttribute(EnableSession=true), System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:AWService.Authenticate", RequestNamespace="urn:dalrilia-com:AWService", ResponseNamespace="urn:dalrilia-com:AWService")] [return: System.Xml.Serialization.SoapElementAttribute("return")]
		public string Authenticate(string Username, string Password, NamedValue[] NameValuePairs) {
			try {
				XPNamedValue[] x;
				if (NameValuePairs == null)
					x = new XPNamedValue[0];
				else
					x = new XPNamedValue[NameValuePairs.Length];
				// Copies the SOAP name/value pairs into the XP type the provider expects, keeping
				// their order. A null array becomes an empty one, so the provider always receives
				// an array.
				for (int i=0; i<x.Length; i++) {
					x[i] = new XPNamedValue();
					x[i].Name = NameValuePairs[i].name;
					x[i].Value = NameValuePairs[i].value;
				}
				impl = GetImpl();
				// Authentication failures reported with a nonzero status code come back as a Fault
				// string rather than an exception.
				return impl.Authenticate(Username, Password, x);
			} catch (com.dalrilia.remote.xp.XPServiceException e) {
				// Only XPServiceException is mapped to a RemotingException, and only its message
				// is kept. Any other exception leaves the method unchanged.
				throw new System.Runtime.Remoting.RemotingException(e.Message);
			}
		}
	}
}
