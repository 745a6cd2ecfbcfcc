/*
 * Implements IXPSessionProcedures over the SOAP session proxy. The constructor binds one
 * SessionAPIService to the given url, and each method brackets its remote call with PRCLogger
 * BeforeRemoteCall and AfterRemoteCall. SoapException is logged and rethrown as XPRemoteException.
 * Other exceptions pass through without being logged, though AfterRemoteCall still runs.
 */
using System;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.soap;

namespace com.dalrilia.remote.prc.soap
{
	public class SessionProcedures : IXPSessionProcedures
	{
		private String url;
		private SessionAPIService sessionService;
		
		/// <summary>
		/// url is stored and then used to set the proxy address; no method here reads it again.
		/// </summary>
		public SessionProcedures(String url)
		{
			this.url = url;
			sessionService = new SessionAPIService();
			sessionService.Url = url;
		}

		public int[] GetCurrentUserGroupMembership(string sLoginToken)
		{
			PRCLogger plogger = new PRCLogger("Session", "GetCurrentUserGroupMembership");
			plogger.BeforeRemoteCall();
			try
			{
				return sessionService.getCurrentUserGroupMembership(sLoginToken);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}

		public String GetVersionInfo()
		{
			PRCLogger plogger = new PRCLogger("Session", "GetVersionInfo");
			plogger.BeforeRemoteCall();
			try
			{
				return sessionService.getVersionInfo();
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}

		/// <summary>
		/// Both Login overloads log under the name Login, so log entries do not show which overload
		/// ran.
		/// </summary>
		public String Login(String sUsername, String sPassword)
		{
			PRCLogger plogger = new PRCLogger("Session", "Login");
			plogger.BeforeRemoteCall();
			try
			{
				return sessionService.login(sUsername, sPassword);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}

		/// <summary>
		/// Uses the loginWithDuration operation; the duration is passed on as minutes without any
		/// check.
		/// </summary>
		public String Login(String sUsername, String sPassword, int nSessionDurationInMinutes)
		{
			PRCLogger plogger = new PRCLogger("Session", "Login");
			plogger.BeforeRemoteCall();
			try
			{
				return sessionService.loginWithDuration(sUsername, sPassword, nSessionDurationInMinutes);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
	}
}
