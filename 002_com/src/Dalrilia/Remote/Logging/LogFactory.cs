using System;

using xplog = com.dalrilia.remote.logging.XPLogFactory;
using openfoundation=com.dalrilia.openfoundation;

namespace Dalrilia.Remote.Logging
{
	/// <summary>
	/// The factory for getting a logger.  All the methods are static.
	/// </summary>
	public class LogFactory
	{
		private LogFactory() {}

		/// <summary>
		/// Returns a logger with the specified identifier and location.
		/// </summary>
		/// <param name="componentName">Identifies a component of the EDK.
		/// Valid values are:<br>
		/// PRC Portal API<br>
		/// PRC Search API<br>
		/// PRC Collaboration API<br>
		/// PRC Content API<br>
		/// Portlet API<br>
		/// Proxy API<br>
		/// EDK Auth Web Services<br>
		/// EDK Crawler Web Services<br>
		/// EDK Profile Web Services<br>
		/// EDK Search Web Services<br>
		/// EDK SCI Web Services<br>
		/// </param>
		/// <param name="loggingClass">The class that will be associated with the logger.
		/// This will be converted to loggingLocation.</param>
		/// <returns>An instance of ILogger</returns>
		/// <exception cref="System.ArgumentException">If the component name is invalid, 
		/// or if some other error occurs.
		/// If there is an inner exception, its stack trace may indicate the cause.</exception>
		/// <exception cref="System.InvalidOperationException">If the LogFactory detects
		/// an EDK configuration problem.</exception>
		public static ILogger GetLogger (String componentName, Type loggingClass)
		{
			ILogger clog = null;
			try
			{
				com.dalrilia.remote.logging.IXPLogger ilog = xplog.GetLogger(componentName, loggingClass);
				clog = new LoggerWrapper(ilog);

			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				// The inner exception is preferred so that the caller sees the root cause message
				// directly.
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
			return clog;
		}

		/// <summary>
		/// Returns a logger with the specified identifier and location.
		/// </summary>
		/// <param name="componentName">Identifies a component of the EDK.
		/// Valid values are:<br>
		/// PRC Portal API<br>
		/// PRC Search API<br>
		/// PRC Collaboration API<br>
		/// PRC Content API<br>
		/// Portlet API<br>
		/// Proxy API<br>
		/// EDK Auth Web Services<br>
		/// EDK Crawler Web Services<br>
		/// EDK Profile Web Services<br>
		/// EDK Search Web Services<br>
		/// EDK SCI Web Services<br>
		/// </param>
		/// <param name="loggingLocation">The class name or log-file location to watch.</param>
		/// <returns>An instance of ILogger</returns>
		/// <exception cref="System.ArgumentException">If the component name is invalid, 
		/// or if some other error occurs.
		/// If there is an inner exception, its stack trace may indicate the cause.</exception>
		/// <exception cref="System.InvalidOperationException">If the LogFactory detects
		/// an EDK configuration problem.</exception>
		public static ILogger GetLogger (String componentName, String loggingLocation)
		{
			ILogger clog = null;
			try
			{
				com.dalrilia.remote.logging.IXPLogger ilog = xplog.GetLogger(componentName, loggingLocation);
				clog = new LoggerWrapper(ilog);
			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
			return clog;
		}

		/// <summary>Used only by a web-service not by an assembly
		/// <code>
		/// &lt;add key="ptedk.LoggingApplicationName" value="EDK"/>
		/// &lt;add key="ptedk.LogToNetwork" value="true"/>
		/// </code>
		/// </summary>
		/// <param name="loggingApplicationName">This sets the log prefix</param>
		/// <param name="logToNetwork">If true use sockets for logging else it will write to a file</param>
		public static void Initialize(String loggingApplicationName, bool logToNetwork)
		{
			try
			{
				// Conflicts with earlier settings surface as the state exception caught below.
				xplog.Initialize(loggingApplicationName, logToNetwork);
			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
			catch (openfoundation.util.XPIllegalStateException edkEx)
			{
				// A configuration conflict becomes InvalidOperationException, as the documentation
				// describes.
				throw new InvalidOperationException(edkEx.Message, edkEx);
			}
		}
		/// <summary>
		/// Used only by a web-service not by an assembly
		/// </summary>
		/// <returns></returns>
		public static bool IsInitialized()
		{
			try
			{
				return xplog.IsInitialized();
			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
		}
	  
		/// <summary>
		/// Used only by a web-service not by an assembly
		/// </summary>
		/// <returns></returns>
		public static bool IsLoggingToNetwork()
		{
			try
			{
				return xplog.IsLoggingToNetwork();
			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
		}		

		/// <summary>
		/// Used only by a web-service not by an assembly
		/// </summary>
		/// <returns></returns>
		public static String GetApplicationName()
		{
			try
			{
				return xplog.GetApplicationName();
			}
			catch (openfoundation.util.XPIllegalArgumentException edkEx)
			{
				Exception innerException = edkEx.GetInnerException();
				if (innerException != null)
					throw new ArgumentException(innerException.Message, innerException);
				else
					throw new ArgumentException(edkEx.Message, edkEx);
			}
		}

	}
}
