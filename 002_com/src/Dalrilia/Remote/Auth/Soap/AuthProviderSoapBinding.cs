/*
 * Exposes a SOAP Authenticate operation that copies the request's name/value pairs into
 * XPNamedValue entries and forwards the call. The provider class and assembly are named in the
 * application's config, created by reflection and wrapped in XPAuthProvider. Loading or wrapping
 * failures are logged as fatal and rethrown as RemotingException. An XPServiceException from the
 * provider is rethrown as RemotingException carrying only its message.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Reflection;
using System.IO;
using System.Configuration;
using System.Runtime.Remoting;
using com.dalrilia.remote.logging;
using com.dalrilia.remote.auth.xp;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;
using Dalrilia.Remote;
using Dalrilia.Remote.Auth;
using Dalrilia.Remote.Util;
using com.dalrilia.openkernel.log;

namespace Dalrilia.Remote.Auth.Soap
{
	/// <summary>
	/// SoapInclude registers NamedValueHolder and NamedValue with the serializer so they can appear
	/// in messages. The service and its binding share one namespace.
	/// </summary>
	[
	System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValueHolder)),
	System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue)),
	WebService(Namespace="urn:rap-auth-v1"),
	WebServiceBindingAttribute(Name="AuthProviderSoapBinding", 
							   Namespace="urn:rap-auth-v1")
	]
	public class AuthProviderSoapBinding : System.Web.Services.WebService
	{
		/// <summary>
		/// Holds the provider wrapper; Authenticate replaces it with GetImpl's result on every
		/// call.
		/// </summary>
		private XPAuthProvider impl = null;

		private IOKLogger _logger;
		/// <summary>
		/// Creates the logger on first use and caches it for the rest of this instance's life.
		/// </summary>
		private IOKLogger GetLogger()
		{
			if(_logger == null)
			{
				_logger = OpenLogHelper.GetLogger("EDK Auth Web Services", "AuthSoapBindingImpl");
			}
			return _logger;
		}

		private System.ComponentModel.IContainer components = null;

		public AuthProviderSoapBinding()
		{
			//This call is required by the Web Services Designer.
			InitializeComponent();
		}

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
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// REFLECTION: Get dll and class names from config file
		private XPAuthProvider GetImpl()
		{
			// standard impl
			// reflect info from config
			String impl_class_name = ConfigurationSettings.AppSettings["AuthProviderImpl"];
			String impl_assembly = ConfigurationSettings.AppSettings["AuthProviderAssembly"];

			Object oImpl = null;

			// The two config values are logged only under verbose logging, so a misconfigured name
			// shows up in the log before loading is attempted.
			if (OpenLogHelper.IsVerboseLogging())
			{
				GetLogger().Debug("Assembly name key of AuthProviderAssembly from web.config = {0}", impl_assembly );
				GetLogger().Debug("Class name key of AuthProviderImpl from web.config = {0}", impl_class_name );
			}

			// Both keys must be present and non-empty; otherwise nothing is created and oImpl
			// stays null.
			if (impl_assembly != null && !impl_assembly.Equals(String.Empty) &&
				impl_class_name != null && !impl_class_name.Equals(String.Empty))
			{
				try
				{
					// CreateInstance takes assembly and type names and returns an ObjectHandle,
					// which Unwrap turns into the object. A new instance is built on every call.
					oImpl = Activator.CreateInstance(impl_assembly, impl_class_name).Unwrap();
				}
				catch (FileNotFoundException fnfe)
				{
					// A missing assembly and a missing type are each logged as fatal and rethrown
					// as RemotingException with the message and stack trace joined by a newline.
					// Any other exception propagates unchanged.
					GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IAuthProvider implementation. Message: {1}", impl_assembly, fnfe.Message);
					throw new RemotingException(fnfe.Message + "\n" + fnfe.StackTrace);
				}
				catch (TypeLoadException tle)
				{
					GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IAuthProvider implementation. Message: {2}", impl_class_name, impl_assembly, tle.Message);
					throw new RemotingException(tle.Message + "\n" + tle.StackTrace);
				}
			}
			if (oImpl != null)
			{
		        try
		        {
		        	// XPAuthProvider throws XPServiceException when it cannot use the object; the
		        	// inner exception's text is preferred when there is one.
		        	impl = new XPAuthProvider(oImpl);
		        }
				catch (XPServiceException xpse)
				{
					GetLogger().Fatal("Unable to cast implementation of {0} to interface IAuthProvider. Message: {1}", impl_class_name, xpse.Message);
					System.Exception e = xpse.InnerException;
					if (e != null)
				    	throw new RemotingException(e.Message + "\n" + e.StackTrace);
					else
						throw new RemotingException(xpse.Message + "\n" + xpse.StackTrace);
				}
			}
			// When the config is incomplete, this returns the field unchanged, which is null
			// unless an earlier call on this instance set it.
			return impl;
		}

		[SoapDocumentMethodAttribute("urn:dalrilia-com:AWService.Authenticate",
			RequestNamespace="urn:dalrilia-com:AWService",
			ResponseNamespace="urn:dalrilia-com:AWService")]
		[WebMethod(EnableSession=true)]
		[return: XmlElementAttribute("return")]
		public String Authenticate(String Username, String Password, NamedValueHolder NameValuePairs)
		{
			try
			{
				// Roundabout, but safe.
				XPNamedValue[] nvArray;
				// A null holder or null data gives a zero-length array, so the loop never reads
				// NameValuePairs. Otherwise every element of data must be non-null.
				if (NameValuePairs == null || NameValuePairs.data == null)
				{
					nvArray = new XPNamedValue[0];
				}
				else
				{
					nvArray = new XPNamedValue[NameValuePairs.data.Length];
				}

				for (int i = 0; i < nvArray.Length; ++i) 
				{
					nvArray[i] = new XPNamedValue();
					nvArray[i].Name = NameValuePairs.data[i].name;
					nvArray[i].Value = NameValuePairs.data[i].value;
				}

				// The provider is resolved again for each request, after the pairs are converted.
				impl = GetImpl();
				return impl.Authenticate(Username, Password, nvArray);
			}
			catch (XPServiceException e)
			{
				// Only the message survives here. A RemotingException from GetImpl is not an
				// XPServiceException, so it passes through with its stack-trace text.
				throw new RemotingException(e.Message);
			}
		}
	}
}
