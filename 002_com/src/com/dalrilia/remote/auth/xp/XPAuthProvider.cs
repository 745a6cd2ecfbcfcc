using System;

using com.dalrilia.remote.xp;
using com.dalrilia.remote.util.xp;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.auth.xp {
	public class XPAuthProvider : IXPSOAPAuthProvider {
		/// <summary>
		/// The fixed reply sent for every successful authentication. It carries no user details.
		/// </summary>
		private const string AUTH_SUCCESS_RETVAL = "<UserInfo><FullName></FullName></UserInfo>";

		/* fields */
		/// impl is the concrete object that someone actually writes
		/// It can also be their custom web service stub
		internal IXPOOAuthProvider impl;  
		private string implName;
		private IOKLogger _logger;

		/* constructors */
		public XPAuthProvider(IXPOOAuthProvider awsImpl) {
			// The implementation's type name appears in the logger category. That is why it is
			// captured before any logging happens.
			implName = awsImpl.GetType().FullName;
			impl = awsImpl;
		}
		/// <summary>
		/// Wraps an arbitrary object in a NativeAuthProvider adapter. The other constructor takes
		/// an object that already implements IXPOOAuthProvider directly.
		/// </summary>
		public XPAuthProvider(object awsImpl) {
			implName = awsImpl.GetType().FullName;
			impl = new NativeAuthProvider(awsImpl);
		}

		#region IXPSOAPAuthProvider Members
			
		public virtual string Authenticate(
			string username, 
			string password, 
			com.dalrilia.remote.util.xp.XPNamedValue[] nameValuePairs)
		{
			// retval is read only by the verbose FunctionEnd log in finally. Each return path sets
			// it before returning.
			string retval = "(none)";
			if (OpenLogHelper.IsVerboseLogging() && GetLogger().IsFunctionEnabled()) {
				XPStringBuilder sb = new XPStringBuilder("Authenticate");
				sb.Append(" args username=");
				sb.Append(username);
				sb.Append(" \npassword=");
				// The password is never logged. Only whether it is null, empty or present is
				// recorded.
				if (password == null)
					sb.Append("(null)");
				else if (password.Length == 0)
					sb.Append("(empty)");
				else
					sb.Append("(present, not logged)");
				sb.Append(" \nnameValuePairs=");
				if (nameValuePairs == null) {
					sb.Append("(null)");
				} else {
					sb.Append("(");
					sb.Append(nameValuePairs.Length);
					sb.Append(") [");
					for (int i = 0; i < nameValuePairs.Length; i++) {
						sb.Append(nameValuePairs[i] == null ? "null" : nameValuePairs[i].ToString());
						sb.Append(' ');
						if (i < nameValuePairs.Length-1) sb.Append('\n');
					}
					sb.Append("]");
				}
				GetLogger().FunctionBegin(sb.ToString());
			} else {
				GetLogger().FunctionBegin("Authenticate");
			}

			long logperfStart = GetLogger().PerformanceBegin();
			try {
				// Call stub
				impl.Authenticate(username, password, nameValuePairs);

				GetLogger().Debug("{0}: {1} successfully authenticated.", "Authenticate", username);
				retval = AUTH_SUCCESS_RETVAL;
				return AUTH_SUCCESS_RETVAL;
			} catch(XPServiceException xpse) {
				int sc = xpse.GetStatusCode();
				// A nonzero status code means the provider rejected the login in an expected way.
				// This becomes a Fault string returned to the portal instead of an exception.
				// Status 0 is treated as a real error and rethrown.
				if (sc != 0) {
					// Implementation has requested we return an exceptional but proper response back to the requester. Intercept it here.
					string retstring = null;
					string msg = null;

					// Codes -110 and -111 are custom failures, so the provider's own message goes
					// into the Fault. Every other code sends only the number. For example, -102
					// yields "<Fault>-102</Fault>", and the log shows "Invalid Username or
					// Password".
					if(sc == -110 || sc == -111){
						retstring = "<Fault>" + xpse.GetMessage() + "</Fault>";
						msg = xpse.GetMessage();
					}
					else{
						retstring = "<Fault>"+sc+"</Fault>";
						msg = GetStringForExceptionCode(sc);
					}
					GetLogger().Warn("{0} failed for {1}, status {2}={3}", "Authenticate", username, sc, msg);
					retval = retstring;
					return retstring;
				} 
				LogAndRethrow(GetLogger(), "Authenticate", xpse);
				// not reached, LogAndRethrow always throws
				return null;
			} catch (Exception e) {
				LogAndRethrow(GetLogger(), "Authenticate", e);
				// not reached, LogAndRethrow always throws
				return null;
			} finally {
				GetLogger().PerformanceEnd("Authenticate", logperfStart);
				if (OpenLogHelper.IsVerboseLogging()) {
					GetLogger().FunctionEnd("Authenticate returns " + retval);
				} else {
					GetLogger().FunctionEnd("Authenticate");
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Maps auth status codes to log text. It is used only for the log message, never in the
		/// returned Fault. Unknown codes fall through to a generic message.
		/// </summary>
		private static string GetStringForExceptionCode(int code) {		
			if(code == -109) 
				return "Account Expired";
			else if(code == -108)
				return "Account Locked";
			else if(code == -100)
				return "General Failure";
			else if(code == -101)
				return "Invalid Configuration";
			else if(code == -102)
				return "Invalid Username or Password";
			else if(code == -103)
				return "Password Expired";
			else if(code == -104)
				return "Password Must Change";
			else if(code == -107)
				return "Remote Server Unavailable";
			else if(code == -106)
				return "Remote Server Unreachable";
			else if(code == -110)
				return "Custom Authentication Failure";
			else if(code == -111)
				return "Custom Authentication Service Failure";
			else 
				return "Error code " + code + " not an auth exception code.";
		}
		private IOKLogger GetLogger() {
			if (_logger == null) 
				_logger = OpenLogHelper.GetLogger("EDK Auth Web Services", "(IAuthProvider) " + implName);
			return _logger;
		}
	
		private void LogServiceExceptionFailureIn(IOKLogger logger, string functionName, XPServiceException xpse) {
			logger.Error(xpse, "{0} failed, service exception {1} status code {2}", functionName, xpse.GetMessage(), xpse.GetStatusCode());
		}

		/// <summary>
		/// Logs an exception through the EDK logging framework then re-throws that 
		/// exception. Always use this method in authentication and synchronization 
		/// Web service entry methods to log exceptions that are thrown out of the EDK. 
		/// Use this logging method also when any Web service or remote API throws an 
		/// exception that is caught and handled, but is replaced by a generic Exception.
		/// </summary>
		private void LogAndRethrow(IOKLogger logger, string functionName, Exception e) {
			if (e is XPServiceException) {
				LogServiceExceptionFailureIn(logger, functionName, (XPServiceException)e);
			} else {
				logger.Error(e, "{0} failed, exception {1}", functionName, e.Message);
			}

			// Conditioning code so it does not report a message '' is thrown.
			Exception throwe;
			if (e != null) 
				throwe = e;
			else {
				string msg = e.Message;
				if (msg == null || msg.Equals(""))
					msg = "Instance of " + e.GetType().FullName + " was thrown.";
				throwe = new Exception(msg, e);
			}
			throw throwe;
		}
	}
}
