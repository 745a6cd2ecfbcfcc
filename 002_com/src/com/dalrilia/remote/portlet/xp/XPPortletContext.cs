/*
 * Builds the per-request portlet context. It stores the raw HTTP request and response, gets a
 * settings manager, and wraps them in portlet request, response and user objects that receive this
 * context. Construction logs the new context, which also fixes the message prefixes that later log
 * calls on this instance use. For proxy requests it attaches an XML payload when the request is
 * gatewayed and loads a setting list file. Any failure is logged with the request URL and rethrown
 * as XPException.
 */
using System;
using com.quavovik.dratenix.proxy.xp;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.web;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.@extension;

namespace com.dalrilia.remote.portlet.xp
{
	using XPXMLPayload = com.quavovik.dratenix.proxy.xp.XPXMLPayload;
	using IXPProxyContext = com.quavovik.dratenix.proxy.xp.IXPProxyContext;
	using IXPProxyRequest = com.quavovik.dratenix.proxy.xp.IXPProxyRequest;
	using IXPProxyResponse = com.quavovik.dratenix.proxy.xp.IXPProxyResponse;
	using IXPRemoteSession = com.dalrilia.remote.prc.xp.IXPRemoteSession;
	using XPRemoteSessionFactory = com.dalrilia.remote.prc.xp.XPRemoteSessionFactory;
	using IXPRequest = com.dalrilia.openfoundation.web.IXPRequest;
	using IXPResponse = com.dalrilia.openfoundation.web.IXPResponse;
	using IOKLogger = com.dalrilia.openkernel.log.IOKLogger;
	using XPFile = com.dalrilia.openfoundation.io.XPFile;
	using XPException = com.dalrilia.openfoundation.util.XPException;
	using XPFormat = com.dalrilia.openfoundation.util.XPFormat;
	using XPLogHelper = com.dalrilia.remote.util.xp.OpenLogHelper;
	using XPConfigurationHelper = com.dalrilia.openfoundation.extension.ConfigurationHelper;
	
	public class XPPortletContext:IXPPortletContext, IXPProxyContext
	{
		/// <summary>
		/// Prefix template: {0} is the user name, {1} the user ID, {2} the portlet ID, and {3} is
		/// left as a placeholder for the per-call message format.
		/// </summary>
		private const System.String LOG_ID_FORMAT = "PortletID {2}, UserID {1} = {0}: {3}";
		/// <summary>
		/// Used for ungatewayed requests: {0} is the request URL and {1} the message placeholder.
		/// </summary>
		private const System.String LOG_ID_UNGATEWAYED = "Portlet Web Service URL {0}: {1}";
		/// <summary>
		/// Configuration key passed to getFullPathFileName to find the setting list XML file.
		/// </summary>
		private const System.String SETTING_CONFIG_FILE_NAME = "ptidk.SettingConfigFile";

		/// <summary>One-argument string format for the log message beginning</summary>
		private System.String logFormat1Arg = "{0}";
		/// <summary>Two-argument string format for the log message beginning</summary>
		private System.String logFormat2Args = "{0} {1}";

		private IXPRequest request;
		private IXPResponse response;
		private IXPSettingsManager settingsManager;
		private XPPortletRequest portletRequest;
		private XPPortletResponse portletResponse;
		private XPPortletUser portletUser;
		
		/// <summary>Whether this PortletContext should log verbosely.</summary>
		private bool verboseLogging = false;

		
		public XPPortletContext(IXPRequest request, IXPResponse response)
		{
			try
			{
				this.request = request;
				this.response = response;
				settingsManager = XPSettingsFactory.getXPSettingsManager(request, response);
				// The wrappers are built only after request, response and settingsManager are
				// assigned, so anything they read from this context is already set.
				portletRequest = new XPPortletRequest(this);
				portletResponse = new XPPortletResponse(this);
				portletUser = new XPPortletUser(this);
				
				// Must run after portletRequest and portletUser exist, because it reads them from
				// the new context. It also replaces the default "{0}" formats with prefixed ones.
				logCreation(this, request);
				
                // The payload is attached only for gatewayed proxy requests, whereas the setting
                // list below loads for any proxy request.
                if (portletRequest.isGatewayed() && portletRequest.isProxy())
                {
                    XPXMLPayload payload = new XPXMLPayload(this, request);
                    portletRequest.setPayLoad(payload);
                }

                if (portletRequest.isProxy())
                {
                    loadXMLSettingConfig(request);
                }

			}
			catch (System.Exception e)
			{
				XPException error = XPException.GetInstance(e);
				// Logged through the static path, which does not depend on the instance's log
				// prefixes.
				logCreationException(e, request);
				throw error;
			}
		}

		/// <summary>
		/// A null path from the helper skips loading without logging. A path to a missing file logs
		/// an error but does not fail construction.
		/// </summary>
		private void loadXMLSettingConfig(IXPRequest request)
		{
			IOKLogger log = GetLogger();

			XPConfigurationHelper configHelper = new XPConfigurationHelper();
			System.String XMLFileName = configHelper.getFullPathFileName(SETTING_CONFIG_FILE_NAME, request);
			if (XMLFileName != null)
			{
				XPFile aFile = new XPFile(XMLFileName);
				if (!aFile.Exists())
					log.Error("loadSettingConfigXML: Could not find XML document: " + XMLFileName);
				else
					quavovik.dratenix.proxy.xp.XPSettingList.loadScopeSettingList(this, XMLFileName);
			}
		}
		
		
		//======================================================================
		//
		// Internal methods
		//
		

		/// <summary>Logging method called from this class's constructor.
		/// Writes information about the new context object created.
		/// Additionally, detailed information is logged when verbose logging is enabled.
		/// </summary>
		private static void  logCreation(XPPortletContext newContext, IXPRequest request)
		{
			IOKLogger log = GetLogger();
			XPPortletRequest req = newContext.portletRequest;
			XPPortletUser user = newContext.portletUser;
			

			// Gatewayed requests get prefixes naming the user and portlet. A null user or user
			// name appears as "(null)".
			if (newContext.portletRequest.isGatewayed())
			{
				System.String userName = (user == null)
											? "(null)"
											: (user.getUserName() == null)
												? "(null)"
												: user.getUserName();
				System.String userID;
				// An XPNotGatewayedException from getUserID is caught and recorded as "(null)", so
				// logging does not abort construction.
				try
				{
					userID = (user == null) ? "(null)" : ("" + user.getUserID());
				}
				catch (XPNotGatewayedException)
				{
					userID = "(null)";
				}
				System.String portletID = "" + req.getPortletID();
				System.String creationMode = "New PortletContext created at web service URL";
				
				//Save the beginning of the log-message format strings in the PortletContext instance
				newContext.logFormat1Arg = XPFormat.Format(LOG_ID_FORMAT, userName, userID, portletID, "{0}");
				// The {3} slot receives a literal placeholder, so each result is itself a format
				// string. With user name u1, ID 7 and portlet 12, logFormat1Arg becomes "PortletID
				// 12, UserID 7 = u1: {0}".
				newContext.logFormat2Args = XPFormat.Format(LOG_ID_FORMAT, userName, userID, portletID, "{0} {1}");
				log.Info(newContext.logFormat2Args, creationMode, request.GetRequestURL());
				
				//Beginning of verbose logging
				if (XPLogHelper.IsVerboseLogging())
                {
                    log.Debug(newContext.logFormat2Args, "Portlet Request Fields: ", req.ToString());
                    log.Debug(newContext.logFormat2Args, "Portlet User Fields: ", user.ToString());
					// verboseLogging becomes true only for gatewayed requests when the helper
					// reports verbose logging.
					newContext.verboseLogging = true;
				}
			}
			else
			{
				// An ungatewayed request still produces a usable context. Only a warning is
				// logged, and the prefixes carry the request URL instead of user details.
				newContext.logFormat1Arg = XPFormat.Format(LOG_ID_UNGATEWAYED, request.GetRequestURL(), "{0}");
				newContext.logFormat2Args = XPFormat.Format(LOG_ID_UNGATEWAYED, request.GetRequestURL(), "{0} {1}");
				log.Warn(newContext.logFormat1Arg, "New PortletContext failed: ungatewayed request.");
			}
		}


		private System.Boolean isVerboseLogging()
		{
			return verboseLogging;
		}

		internal virtual void  logWarning(System.String warning, System.Type logClass)
		{
			// Each instance log helper uses the prefix set by logCreation. A null class or
			// location falls back to the XPPortletContext logger.
			IOKLogger log = (logClass == null)? GetLogger():GetLogger(logClass);
			log.Warn(logFormat1Arg, warning);
		}
		
		internal virtual void  logWarning(System.String warning, System.String logLocation)
		{
			IOKLogger log = (logLocation == null)? GetLogger():GetLogger(logLocation);
			log.Warn(logFormat1Arg, warning);
		}

		internal virtual void  logDebug(System.String warning, System.Type logClass)
		{
			IOKLogger log = (logClass == null)? GetLogger():GetLogger(logClass);
			log.Debug(logFormat1Arg, warning);
		}
		
		public virtual void  logException(System.Exception e, System.String prefixMessage, System.Type logClass)
		{
			IOKLogger log = (logClass == null)? GetLogger():GetLogger(logClass);
			// A null prefix becomes empty so the two-argument format still receives both values.
			System.String prefix = (prefixMessage == null)? "":prefixMessage;
			log.Error(logFormat2Args, prefix, XPException.ExceptionToString(e));
		}
		
		internal virtual void  logException(System.Exception e, System.String prefixMessage, System.String logLocation)
		{
			IOKLogger log = (logLocation == null)? GetLogger():GetLogger(logLocation);
			System.String prefix = (prefixMessage == null)? "":prefixMessage;
			log.Error(logFormat2Args, prefix, XPException.ExceptionToString(e));
		}

		
		
		/// <summary>
		/// Static variant usable before an instance is ready. It defaults a null prefix to "Portlet
		/// Exception" and a null logger to the class logger.
		/// </summary>
		private static void  logException(IOKLogger logger, System.Exception eToLog, System.String prefixMessage, IXPRequest req)
		{
			if (prefixMessage == null)
				prefixMessage = "Portlet Exception";
			if (logger == null)
				logger = GetLogger();
			
			System.String requestURL;
			// Reading the URL is guarded so that a failing request cannot stop the original
			// exception from being logged; such a failure yields "(unavailable)".
			try
			{
				requestURL = (req == null)? "(null)":req.GetRequestURL();
			}
			catch (System.Exception)
			{
				requestURL = "(unavailable)";
			}
			
			// Placeholders are filled out of argument order: the URL goes to {1}, the prefix to
			// {0} and the exception text to {2}.
			logger.Error("Portlet Web Service URL {1}: {0}: {2}", prefixMessage, requestURL, XPException.ExceptionToString(eToLog));
		}
		
		private static void  logCreationException(System.Exception eToLog, IXPRequest req)
		{
			XPPortletContext.logException(GetLogger(), eToLog, "Error creating PortletContext", req);
		}
		
		
		private static IOKLogger GetLogger()
		{
			return GetLogger(typeof(XPPortletContext));
		}

		internal static IOKLogger GetLogger(System.Type loggingClass)
		{
			// All loggers share the "EDK Portlet API" component name and differ only by class or
			// location.
			return XPLogHelper.GetLogger("EDK Portlet API", loggingClass);
		}

		internal static IOKLogger GetLogger(System.String loggingLocation)
		{
			return XPLogHelper.GetLogger("EDK Portlet API", loggingLocation);
		}
		

		//======================================================================
		//
		// API methods
		//

		public virtual IXPPortletRequest getRequest()
		{
			return portletRequest;
		}

		/// <summary>
		/// getRequest and getProxyRequest return the same object typed by two interfaces. The two
		/// response getters do the same.
		/// </summary>
		public virtual IXPProxyRequest getProxyRequest()
		{
			return portletRequest;
		}

		public virtual IXPProxyResponse getProxyResponse()
		{
			return portletResponse;
		}

		public virtual IXPPortletResponse getResponse()
		{
			return portletResponse;
		}
		
		public virtual IXPPortletUser getUser()
		{
			return portletUser;
		}

		public virtual IXPRemoteSession getRemotePortalSession()
		{
			IXPRemoteSession session = null;
			try
			{
				// The endpoint and the login token both come from the portlet request. Any failure
				// reading either one, or creating the session, lands in the catch.
				session = XPRemoteSessionFactory.GetTokenContext(getRequest().
														getRemoteAPIEndpoint().ToString(),
														getRequest().getLoginToken());
			}
			catch (System.Exception e)
			{
				XPException error = XPException.GetInstance(e);
                // A missing login token gets a hint to check portlet settings, and other failures
                // get a generic prefix. The wrapped error is rethrown in both cases.
                if (error is XPNotInRequestException)
                    this.logException(error, "Remote portal session failed. Login token not sent to portlet, check portlet settings", typeof(XPPortletContext));
                else
                    this.logException(error, "Remote portal session failed. ", typeof(XPPortletContext));
                
                throw error;
			}
			return session;
		}


		public virtual IXPCredentialProvider getCredentialProvider()
		{
			return XPCredentialManager.getProviderInstance(portletRequest);
		}
		
		public virtual IXPCredentialSetter getCredentialSetter()
		{
			// Any non-null CredentialVaultPassword user-info setting, whatever its value, blocks
			// setter creation with XPProtocolNotSupportedException.
			System.String userInfo = portletRequest.getSettingValue(XPSettingType.UserInfo, "CredentialVaultPassword");
			if (userInfo != null)
			{
				throw new XPProtocolNotSupportedException("The portlet was sent credentials from the Credential Vault.  A portlet cannot set the Credential Vault values.");
			}
			
			return XPCredentialManager.getSetterInstance(portletResponse);
		}

		//--------------------------------------------------------
		//  internal get/set methods
		
		internal virtual IXPSettingsManager getSettingsManager()
		{
			return settingsManager;
		}
		
		internal virtual IXPRequest getHttpRequest()
		{
			return request;
		}
		
		internal virtual IXPResponse getHttpResponse()
		{
			return response;
		}

	}
}
