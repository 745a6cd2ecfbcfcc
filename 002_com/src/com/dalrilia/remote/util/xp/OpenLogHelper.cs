/*
 * Keeps one process-wide logging configuration in static fields and hands out loggers from a
 * shared log service that starts as a disabled instance. Configuration arrives in one of two ways.
 * It is read lazily from the application settings ptedk.LoggingApplicationName, ptedk.LogToNetwork
 * and ptedk.VerboseLogging on the first logger or status request, or it is set through the
 * explicit Initialize call. Both paths end in InitializeOpenLog, which reconfigures the service
 * and records the settings. After that, the application name and network flag are fixed, and a
 * later Initialize with different values throws. The initialization paths and the test reset hold
 * a lock on the type object while they change this state.
 */
using System;
using extension = com.dalrilia.openfoundation.extension;
using log		= com.dalrilia.openkernel.log;
using factory	= com.dalrilia.openkernel.factory;

namespace com.dalrilia.remote.util.xp
{
	using util      = com.dalrilia.openfoundation.util;
	public class OpenLogHelper
	{
		/// <summary>
		/// Set to true only by InitializeOpenLog after Reconfigure succeeds. Until then, each
		/// logger or status request tries the lazy configuration again.
		/// </summary>
		private static bool _hasBeenInitialized = false;
		/// <summary>
		/// Only changes the wording of the mismatch message: "configured from Web.config/web.xml"
		/// when true, "set via LogFactory" when false.
		/// </summary>
		private static bool _initializedFromConfig = false;
		/// <summary>
		/// Read from configuration in InitializeFromConfig even when that method then returns early
		/// because no application name is set.
		/// </summary>
		private static bool _isVerboseLogging = false;
		/// <summary>
		/// Holds the network flag in the EDK sense; the log service receives its inverse.
		/// </summary>
		private static bool _isLoggingToNetwork = false;
		/// <summary>
		/// Empty until initialization; AssertNewConfigMatchesOld compares later names against it
		/// with Equals.
		/// </summary>
		private static String _loggingApplicationName = "";
		/// <summary>
		/// Starting disabled lets loggers be requested before configuration. InitializeOpenLog
		/// reconfigures this same instance, and only the test reset replaces it.
		/// </summary>
		private static log::IOKLogService edkLogService = factory::OKLogFactory.getDisabledInstance();

		/// <summary>
		/// Names passed to GetComponent. EDK_LOGGING is the component the helper uses for its own
		/// startup messages.
		/// </summary>
		public class Components
		{
			private Components() {}
			public const String EDK_LOGGING = "EDK";
			public const String PORTLET_API = "EDK Portlet API";
			public const String PROXY_API = "IDK Proxy API";
			public const String AUTH = "EDK Auth Web Services";
			public const String CRAWLER = "EDK Crawler Web Services";
			public const String MIGRATION = "EDK Migration Web Services";
			public const String PROFILE = "EDK Profile Web Services";
			public const String SEARCHWS = "EDK Search Web Services";
			public const String SCI = "EDK SCI Web Services";
			// This is the "Portal" component from the EDK Configuration Guide
			public const String PRC_PORTAL = "EDK Portal API";
			public const String PRC_SEARCH = "EDK Search API";
			public const String PRC_COLLAB = "EDK Collaboration API";
			public const String PRC_CONTENT = "EDK Content API";
		}

		//===================================================
		// LAZY INITIALIZATION
		//===================================================
		private static void InitializeFromConfig(String edkLoggingComponentName, String loggingClassOrLocation)
		{
			// GetLogger checks the flag without a lock, so it is checked again here to keep two
			// threads from both configuring.
			lock (typeof(OpenLogHelper))
			{
				if( _hasBeenInitialized )
					return;

				extension.ConfigurationHelper config = new extension.ConfigurationHelper();
				String appName = config.GetStringValue("ptedk.LoggingApplicationName");
				bool logToNetwork = config.IsTrue("ptedk.LogToNetwork");
				_isVerboseLogging = config.IsTrue("ptedk.VerboseLogging");
				// A missing or empty name returns without setting _hasBeenInitialized, so the next
				// request reads the configuration again.
				if( appName == null || appName.Equals("") )
					return;

				try
				{
					// Recording true makes a later mismatch message say the settings came from the
					// configuration file.
					bool configurationFromWebXml = true;

					InitializeOpenLog(appName,
						logToNetwork,
						edkLoggingComponentName,
						loggingClassOrLocation,
						configurationFromWebXml);
					_initializedFromConfig = true;
				}
				catch( util.XPException xpe )
				{
					// XPException instances pass through unchanged; any other failure is wrapped
					// with a message prefix.
					throw xpe;
				}
				catch( Exception e )
				{
					throw util.XPException.GetInstance("Unexpected Failure initializing logging channel: " + e.Message, e);
				}
			}
		}
		
		/// <summary>
		/// For example, a type named "A.B.Widget" gives "Widget". With no dot (LastIndexOf returns
		/// -1), or a dot only at index 0, the full name is kept.
		/// </summary>
		private static String ShortNameFor(Type logClass)
		{
			String fullName = logClass.FullName;
			int lastDot = util.XPStringUtility.LastIndexOf(fullName, '.');
			if( lastDot > 0 )
				fullName = util.XPStringUtility.Substring(fullName, lastDot+1);
			return fullName;
		}

		public static log::IOKLogger GetLogger(String componentName, Type loggingClass)
		{
			String loggingLocation = ShortNameFor(loggingClass);
			return GetLogger(componentName, loggingLocation);
		}

		public static log::IOKLogger GetLogger(String componentName, String loggingLocation)
		{
			// Unlocked fast path; InitializeFromConfig checks the flag again under the lock.
			if( !_hasBeenInitialized )
				InitializeFromConfig(componentName, loggingLocation);

			// If configuration has not happened, the logger comes from the disabled service.
			return edkLogService.GetLogger(edkLogService.GetComponent(componentName), loggingLocation);
		}

		public static bool IsVerboseLogging()
		{
			// Before initialization, the configuration is read fresh on every call. Afterwards,
			// the stored flag is used.
			if( !_hasBeenInitialized )
				return new extension.ConfigurationHelper().IsTrue("ptedk.VerboseLogging");
			else
				return _isVerboseLogging;
		}


		/// <summary>
		/// An explicit api to set all the configuration parameters at once.
		/// It should be called by PortletAPI and SCI Servlets at startup.
		/// 
		/// If this is the first time anything has happened in this EDK
		/// class loader, this method will store the specified values in
		/// OpenLog and return normally.
		/// 
		/// If this is not the first time, this method will examine the
		/// state of the configuration.
		/// If the incoming config request is consistent with the existing
		/// configuration for the two intersection parameters (logToNetwork
		/// and loggingApplicationName) this method will return silently.
		/// If the config is inconsistent, this method will throw
		/// an XPIllegalStateException.
		/// </summary>
		public static void Initialize(String loggingApplicationName, bool logToNetwork, String location)
		{
			// Monitor locks re-enter on the same thread, so the nested locks in the helpers called
			// here do not block. The whole check-then-initialize sequence runs atomically.
			lock( typeof (OpenLogHelper) )
			{
				// Configuration-file values win. If they name an application, initialization
				// happens here first, and the arguments must then match them or
				// AssertNewConfigMatchesOld throws.
				InitializeFromConfigIgnoreBadName(location);
				if (IsInitialized())
				{
					AssertNewConfigMatchesOld(loggingApplicationName, logToNetwork);
					return;
				}

				if( !IsInitialized() )
				{
					bool configurationFromWebXml = false;
					// The component name "EDK" appears only in the startup banner.
					InitializeOpenLog(loggingApplicationName,
						logToNetwork,
						"EDK",
						location,
						configurationFromWebXml);
				}
			}
		}
				
		private static void AssertNewConfigMatchesOld(String newName, bool newLogToNetwork)
		{
			bool newNameDiffers = false;
			bool newLogToNetworkDiffers = false;
			// Takes a snapshot under the lock; the message is built after the lock is released.
			// For example, previous name "EDK" and new name "Portal" with the same flag produces
			// only the name paragraph plus the closing sentence.
			lock( typeof (OpenLogHelper) )
			{
				newNameDiffers = !_loggingApplicationName.Equals(newName);
				newLogToNetworkDiffers = !(_isLoggingToNetwork == newLogToNetwork);
			}

			if( !newNameDiffers && !newLogToNetworkDiffers )
				return;

			util.XPStringBuilder msg = new util.XPStringBuilder();
			if( newNameDiffers )
			{
				msg.Append("Logging application name may not be changed after it is set. \n");
				msg.Append("Previous name set to \"");
				msg.Append(_loggingApplicationName);
				msg.Append("\", new name \"");
				msg.Append(newName);
				msg.Append("\". \n");
			}
			if( newLogToNetworkDiffers )
			{
				msg.Append("Logging to network or local machine may not be changed after it is set. \n");
				msg.Append("Previous logging to network set to \"");
				msg.Append(_isLoggingToNetwork);
				msg.Append("\", new value \"");
				msg.Append(newLogToNetwork);
				msg.Append("\". \n");
			}
			msg.Append("Cannot override log settings already ");
			if( _initializedFromConfig )
			{
				msg.Append("configured from ");
				msg.Append(util.XPSystem.IsRunningInDotNet() ? "Web.config" : "web.xml");
			}
			else
				msg.Append("set via LogFactory");
			throw new util.XPIllegalStateException(msg.ToString());
		}

		private static void InitializeOpenLog(String loggingApplicationName, bool logToNetwork, String componentName, String location, bool initFromConfig)
		{
			// Inverting logToNetwork to get logToLocal for OpenKernel logger
			bool logToLocal = !logToNetwork;

			// Reconfigure is given logToLocal, the inverse of the network flag. The state fields
			// are assigned only after it succeeds.
			try
			{
				lock( typeof (OpenLogHelper) )
				{
					// NOTE: OpenKernel uses the *opposite* flag from what the EDK does.
					edkLogService.Reconfigure(loggingApplicationName, logToLocal);
					_loggingApplicationName = loggingApplicationName;
					_hasBeenInitialized = true;
					_isLoggingToNetwork = logToNetwork;
					_initializedFromConfig = initFromConfig;
				}
			}
			catch( log::OKLogInvalidNameException invalidNameException )
			{
				// Name and parameter rejections from the service become
				// XPIllegalArgumentException, which InitializeFromConfigIgnoreBadName swallows.
				// The fields remain unset.
				throw new util.XPIllegalArgumentException(invalidNameException.GetMessage(), invalidNameException);
			}
			catch( log::OKLogBadParameterException badParmException )
			{
				throw new util.XPIllegalArgumentException(badParmException.GetMessage(), badParmException);
			}
			// The banner is written after the lock is released, under the EDK_LOGGING component,
			// for whichever component triggered initialization.
			log::IOKLogger edkLog = edkLogService.GetLogger(edkLogService.GetComponent(Components.EDK_LOGGING), location);
			XPVersion edkVersion = XPVersion.getEDKVersion();
			edkLog.Info("EDK version {0} initiating logging on behalf of {1}: {2}.",
					edkVersion.ToString(), componentName, location);
			// _hasBeenInitialized is already true at this point, so this returns the stored flag
			// rather than reading the configuration.
			if( IsVerboseLogging() )
			{
				edkLog.Warn("Caution: Verbose logging of internal EDK classes enabled in configuration.  Sensitive request parameters will be logged in cleartext.");
				_isVerboseLogging = true;
			}
			else
				edkLog.Info("Verbose logging of internal EDK classes is off.  It may be enabled by setting ptedk.VerboseLogging=\"true\" .");
		}

		/// <summary>
		/// These private readers return the fields without triggering lazy configuration; the
		/// public overloads below run it first.
		/// </summary>
		private static bool IsInitialized()
		{
			return _hasBeenInitialized;
		}
		private static bool IsLoggingToNetwork()
		{
			return _isLoggingToNetwork;
		}
		private static String GetApplicationName()
		{
			return _loggingApplicationName;
		}

		//===================================================
		// TEST CONTROL -- NOT PART OF THE PUBLIC API
		//===================================================
		public static void ClearLoggingConfigurationForUnitTests()
		{
			// Restoring a fresh disabled service and clearing every flag makes the next request
			// run lazy configuration from scratch.
			lock( typeof (OpenLogHelper) )
			{
				_hasBeenInitialized = false;
				_initializedFromConfig = false;
				_isVerboseLogging = false;
				_isLoggingToNetwork = false;
				_loggingApplicationName = "";
				edkLogService = factory.OKLogFactory.getDisabledInstance();
			}
		}

		//===================================================
		// PUBLIC API to work with null initial arg
		//===================================================

		public static log::IOKLogComponent GetComponent(String componentName, String location)
		{
			// A rejected configured name is ignored, and the component comes from whatever state
			// the service is in.
			InitializeFromConfigIgnoreBadName(location);
			return edkLogService.GetComponent(componentName);
		}

		public static bool IsInitialized(String location)
		{
			InitializeFromConfigIgnoreBadName(location);
			return IsInitialized();
		}

		public static bool IsLoggingToNetwork(String location)
		{
			InitializeFromConfigIgnoreBadName(location);
			return IsLoggingToNetwork();
		}
		public static String GetApplicationName(String location)
		{
			InitializeFromConfigIgnoreBadName(location);
			return GetApplicationName();
		}

		//===================================================
		// PUBLIC API to support ASP.NET WebService Servlets
		//===================================================
		public static log::IOKLogger GetLoggerPublicAPI(String componentName, Type loggingClass)
		{
			String loggingLocation = ShortNameFor(loggingClass);
			return GetLoggerPublicAPI(componentName, loggingLocation);
		}

		public static log::IOKLogger GetLoggerPublicAPI(String componentName, String loggingLocation)
		{
			// The first attempt swallows XPIllegalArgumentException. If that leaves the helper
			// uninitialized, GetLogger tries again, and errors from that attempt reach the caller.
			InitializeFromConfigIgnoreBadName(loggingLocation);
			return GetLogger(componentName, loggingLocation);
		}

		private static void InitializeFromConfigIgnoreBadName(String loggingLocation)
		{
			try
			{
				// Always passes EDK_LOGGING as the component shown in the banner, whoever made the
				// request.
				InitializeFromConfig(OpenLogHelper.Components.EDK_LOGGING, loggingLocation);
			}
			catch( util.XPIllegalArgumentException )
			{
				// Ignore logging errors
			}
		}
}
}
