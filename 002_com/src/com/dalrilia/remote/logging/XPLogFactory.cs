using System;

using com.dalrilia.remote.util.xp;


namespace com.dalrilia.remote.logging
{
	///<summary>
	/// Used to create log objects with default logging to the OpenLog application.
	///</summary>
	public class XPLogFactory
	{
		/// <summary>
		/// Every status query and the Initialize call pass this same key, so they all read and
		/// write the same OpenLogHelper state.
		/// </summary>
		private const string LOG_FACTORY_LOCATION = "LogFactory";

		///<summary>
		/// Constructor to prevent creation of factory class.
		///</summary>
		private XPLogFactory()
		{
		}

		///<summary>
		/// Get a Logger object with the given component name. The component name
		/// can be used to distinguish between different component's logging output.
		///</summary>
		///<param name="componentName">the name of the component to which this logger
		/// will be associated</param>
		///<param name="loggingClass">The class requesting the logger, will be used to 
		/// detemine log category.</param>
		public static IXPLogger GetLogger(string componentName, Type loggingClass)
		{
            // A new XPLogger is created on every call; repeated calls with the same component
            // return distinct wrapper objects.
            return new XPLogger(OpenLogHelper.GetLogger(componentName, loggingClass));
		}

		///<summary>
		/// Get a Logger object with the given component name. The component name
		/// can be used to distinguish between different components' logging output.
		///</summary>
		///<param name="componentName">the name of the component to which this logger
		/// will be associated</param>
		///<param name="loggingLocation">the loggin location - same as log category in Log4J</param>
		public static IXPLogger GetLogger(string componentName, string loggingLocation)
		{
			// Same as the Type overload, but the category is given as a string instead of being
			// taken from a class.
			return new XPLogger(OpenLogHelper.GetLogger(componentName, loggingLocation));
		}

		///<summary>
		/// Initialize the log system. The logging application name given will
		/// be added to the list of logging applications passed to the Open Log
		/// applications.
		///</summary>
		///<param name="loggingApplicationName">the name of the logging application</param>
		///<param name="logToNetwork">true to tell the log to log over the network</param>
		public static void Initialize(string loggingApplicationName, bool logToNetwork)
		{
			// The fixed key ties this initialization to the status methods below; changing it in
			// one place only would make IsInitialized and the others report on different state.
			OpenLogHelper.Initialize(loggingApplicationName, logToNetwork, LOG_FACTORY_LOCATION);
		}

		///<summary>
		/// Is the log factory initialized.
		///</summary>
		public static bool IsInitialized()
		{
			return (OpenLogHelper.IsInitialized(LOG_FACTORY_LOCATION));
		}

		/// <summary>
		/// Tells whether we are logging to the network or not.
		/// </summary>
		/// <returns><code>true</code> if we're logging to the network, else <code>false</code>.</returns>
		public static bool IsLoggingToNetwork()
		{
            return (OpenLogHelper.IsLoggingToNetwork(LOG_FACTORY_LOCATION));
		}

		///<summary>
		/// Returns the name of the logging application.
		///</summary>
		public static string GetApplicationName()
		{
			return OpenLogHelper.GetApplicationName(LOG_FACTORY_LOCATION);
		}
	}
}
