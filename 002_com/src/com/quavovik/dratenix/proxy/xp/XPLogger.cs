using System;
using System.Diagnostics;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.portlet.xp;
using sd = System.Diagnostics;
using com.dalrilia.openkernel.log;

namespace com.quavovik.dratenix.proxy.xp {
	/// <summary>
	/// Logger implementation.
	/// 
	/// The underlying logger is obtained through com.dalrilia.remote.util.OpenLogHelper.
	/// </summary>
	public class XPLogger : IXPLogger {
		/// <summary>
		/// Per-request logger whose messages carry the user name, user ID and pagelet ID of the
		/// proxy context it was built with.
		/// </summary>
		private static System.String logType = "IDK Proxy API";
		/// <summary>
		/// Argument order is name, ID, pagelet ID, message, e.g. ("bob", "7", "42", "{0}") gives
		/// "PageletID 42, UserID 7 = bob: {0}".
		/// </summary>
		private const System.String LOG_ID_FORMAT = "PageletID {2}, UserID {1} = {0}: {3}";

		IOKLogger logger;
		internal Type logClass;
		internal IXPProxyContext proxyCtx;
		bool verboseLogging = false;
		bool loggingIsEnabled = true;

		/// <summary>
		/// Plain formats used until logCreation substitutes the identity prefix; they stay plain
		/// when the request is not gatewayed.
		/// </summary>
		String logFormat1Arg = "{0}";
		String logFormat2Args = "{0} {1}";

		/// <summary>
		/// Construct a portal logger.
		/// </summary>
		/// <param name="logClass">class that is logged</param>
		/// <param name="ctx">current proxy context</param>
		public XPLogger(Type logClass, IXPProxyContext ctx) {
			this.logClass = logClass;
			this.proxyCtx = ctx;
			// Logger creation reads the request right away, so the context must already hold a
			// proxy request.
			logger = OpenLogHelper.GetLogger(logType, logClass);
			logCreation();
		}

		/// <returns><code>true</code> if logging is enabled; <code>false</code> otherwise</returns>
		private bool isLogging() {
			return loggingIsEnabled;
		}

		/// <summary>
		/// Enable logging.
		/// </summary>
		public virtual void enableLogging() {
			loggingIsEnabled = true;
		}

		/// <summary>
		/// Disable logging.
		/// </summary>
		public virtual void disableLogging() {
			loggingIsEnabled = false;
		}

		/// <summary>
		/// Log a new instance of a proxy context created.
		/// </summary>
		private void logCreation() {
			IXPProxyRequest xpRequest = proxyCtx.getProxyRequest();
			IXPProxyUser usr = xpRequest.getUser();
			// Identity prefixes are only built for gatewayed requests, since the identity getters
			// can fail otherwise.
			if (!XPStringUtility.EqualsIgnoreCase(xpRequest.getEnvironment().getType().getValue(), com.quavovik.dratenix.proxy.xp.XPEnvironmentType.ENV_NONE)) {

				System.String userName = (usr == null)? "(null)" : ((usr.getUserName() == null)? "(null)" : usr.getUserName());
				System.String userID;
				try {
					userID = (usr == null)? "(null)" : "" + usr.getUserID();
				} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException) {
					userID = "(null)";
				}
				System.String instanceID = "" + xpRequest.getIdentifier();
				// The trailing "{0}" and "{0} {1}" survive the first format as placeholders for
				// the later log calls.
				logFormat1Arg = XPFormat.Format(LOG_ID_FORMAT, new object[] { userName, userID, instanceID, "{0}" });
				logFormat2Args = XPFormat.Format(LOG_ID_FORMAT, new object[] { userName, userID, instanceID, "{0} {1}" });
				System.String msg = "New ProxyContext  with ID";
				logger.Info(logFormat2Args, msg, instanceID);
				if (OpenLogHelper.IsVerboseLogging()) {
					logger.Debug(logFormat2Args, "Proxy Request Fields: ", xpRequest.ToString());
					// usr is not null-checked here, unlike above.
					logger.Debug(logFormat2Args, "Proxy User Fields: ", usr.ToString());
					verboseLogging = true;
				}
			}
		}

		/// <summary>
		/// Log an exception trace.
		/// </summary>
		/// <param name="e"> </param>
		/// <param name="methodName"> </param>
		public virtual void logException(Exception e, System.String methodName) {
			// Only exception logging honours the enable/disable switch; the other log methods
			// always write.
			if (!isLogging()) {
				return;
			}
			logger.Error(logFormat2Args, methodName, XPException.ExceptionToString(e));
		}

		/// <summary>
		/// Log a debug message.
		/// </summary>
		/// <param name="warning"> </param>
		public virtual void logDebug(System.String warning) {
			logger.Debug(logFormat1Arg, warning);
		}

		/// <summary>
		/// Log a warning message.
		/// </summary>
		/// <param name="warning"> </param>
		public virtual void logWarning(System.String warning) {
			logger.Warn(logFormat1Arg, warning);
		}

		/// <summary>
		/// Log an error message.
		/// </summary>
		/// <param name="err"> </param>
		public virtual void logError(System.String err) {
			// Error and info messages skip the identity prefix and are written raw.
			logger.Error(err);
		}

		/// <summary>
		/// Log an info message.
		/// 
		/// </summary>
		/// <param name="info"> </param>
		public virtual void logInfo(System.String info) {
			logger.Info(info);
		}
	}
}
