/*
 * Adapts an object implementing IAuthProvider to IXPOOAuthProvider. The constructor casts the
 * object once, and Authenticate turns XPNamedValue entries into an AuthInfo before calling it. A
 * ServiceException from the implementation becomes an XPServiceException with its message, stack
 * trace and status code.
 */
using System;
using com.dalrilia.remote.xp;
using com.dalrilia.remote.auth.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth
{
	public class NativeAuthProvider : IXPOOAuthProvider
	{
		// reference to the IAuthProvider implementation
		private Dalrilia.Remote.Auth.IAuthProvider impl = null;

		public NativeAuthProvider(object oImpl)
		{
			try
			{
				// A non-implementing object throws InvalidCastException here, while a null object
				// passes the cast and leaves impl null.
				impl = (Dalrilia.Remote.Auth.IAuthProvider)oImpl;
			}
			catch (InvalidCastException ice)
			{
				string classname = oImpl.GetType().Name;
				throw new XPServiceException("IAuthProvider interface not implemented.  Object is type " + classname + "\nInternal message = " + ice.Message);
			}
	    }

		public void Authenticate(String username, String password, XPNamedValue[] authInfo)
		{
			// authInfo must be non-null; an empty array yields an empty AuthInfo.
			Dalrilia.Remote.Util.NamedValue[] nvArray = new Dalrilia.Remote.Util.NamedValue[authInfo.Length];
			for (int i = 0; i < authInfo.Length; ++i)
			{
				nvArray[i] = new Dalrilia.Remote.Util.NamedValue(authInfo[i].Name, authInfo[i].Value);
			}
			Dalrilia.Remote.Auth.AuthInfo containerAuthInfo = new Dalrilia.Remote.Auth.AuthInfo(nvArray);

			try
			{
				impl.Authenticate(username, password, containerAuthInfo);
			}
			catch(Dalrilia.Remote.ServiceException se)
			{
				string msg = se.GetMessage();
				string stacktrace = se.GetStackTrace();
				// The stack trace is appended after a newline only when it is non-empty, so an
				// empty trace leaves the message as it was.
				if (stacktrace != null && !stacktrace.Equals(""))
				{
					msg += "\n" + stacktrace;
				}
				// Keeps the implementation's status code so the caller sees the same code.
				throw new XPServiceException(msg, se.GetStatusCode());
			}
		}
	}
}
