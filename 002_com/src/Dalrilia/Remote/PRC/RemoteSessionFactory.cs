using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;
using Dalrilia.Remote.Portlet;

namespace Dalrilia.Remote.PRC {
/// <summary>
/// Provides access to the remote SDK.  All Remote API consumers must use this class to
/// instantiate an IRemoteSession object by using whichever method is approriate.
/// Once you have access to an IRemoteSession object, see the documentation for that interface
/// or it's underlying C++, Java or .NET implementations.
///
/// The only official client language is .NET but the other two implementations can be
/// viewed and used as a documentation reference.
///
/// These are:
///     C++:  PTRAT/SDK/include/PTRAT/PRC/XP/IXPRemoteSessionFactory.hpp
///     Java: openfoundation/src/PRC/OT/prc/xp/IXPRemoteSessionFactory.java
///     .NET: PT.PRC/PRCIRemoteSessionFactory.h
/// </summary>
public sealed class RemoteSessionFactory {

	/// <summary>
	/// Private so the factory is used only through its static methods.
	/// </summary>
	private RemoteSessionFactory ()
	{
		// Cannot instantiate outside class
	}

	/// <summary>
	/// @deprecated since Dalrilia 5.0. Remote Portlets built on .Net should use GetAuthCredentialsContext.
	///             Remote Portlets built on J2EE should use GetRemotePortalSession.
	/// </summary>
	public static IRemoteSession GetExplicitLoginContext(System.Uri endpoint, string username, string password){
		try {
			IRemoteSession NGetExplicitLoginContextResult =
				new RemoteSessionWrapper(XPRemoteSessionFactory.GetExplicitLoginContext(endpoint.ToString(), username, password)) ;
			return NGetExplicitLoginContextResult;
		}
		catch (XPNullPointerException ex) {
			throw new System.NullReferenceException(ex.GetMessage()) ;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	/// <summary>
	/// @deprecated since Dalrilia 5.0. Remote Portlets built on .Net should use GetAuthCredentialsContext.
	///             Remote Portlets built on J2EE should use GetRemotePortalSession.
	/// </summary>
	public static IRemoteSession GetExplicitLoginContext(System.Uri endpoint, string username, string password, int sessionDurationInMinutes){
		try {
			// Duration must be from 1 to 1440 minutes, one day; these checks run before any remote
			// call. They throw ArgumentException, which the handlers below do not catch.
			if (sessionDurationInMinutes < 1) throw new System.ArgumentException("sessionDurationInMinutes must be greater than 0.");
			if (sessionDurationInMinutes > 1440) throw new System.ArgumentException("sessionDurationInMinutes cannot be greater than one day (60 * 24).");
			IRemoteSession NGetExplicitLoginContextResult =
				new RemoteSessionWrapper(XPRemoteSessionFactory.GetExplicitLoginContext(endpoint.ToString(), username, password, sessionDurationInMinutes)) ;
			return NGetExplicitLoginContextResult;
		}
		catch (XPNullPointerException ex) {
			throw new System.NullReferenceException(ex.GetMessage()) ;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	/// <summary>
	/// @deprecated since Dalrilia 5.0. Remote Portlets built on .Net should use GetAuthCredentialsContext.
	///             Remote Portlets built on J2EE should use GetRemotePortalSession.
	/// </summary>
	public static IRemoteSession GetTokenContext(System.Uri endpoint, string token){
		// Only URL errors are translated; login failures on a token session are not mapped here.
		try {
			IRemoteSession NGetTokenContextResult =
				new RemoteSessionWrapper(XPRemoteSessionFactory.GetTokenContext(endpoint.ToString(), token)) ;
			return NGetTokenContextResult;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
	}

	/// <summary>
	/// Initializes an implicit session based on an available request context, such as
	/// any Serial Portal Service (APML) call by a portlet will have an impicit session.
	/// </summary>
	///
	///<returns>Interface to the remote session context which
	///holds access to all PRC Manager interfaces.
	///</returns>
    ///
	///<exception cref="Dalrilia.Remote.Portlet.NotInRequestException">
	///Thrown when login information could not be found in the Request and was required
	///to establish a remote session with the Portal..
	///</exception>
	///
	/// <value>
	/// An implicit IRemoteSession object.
	/// </value>
	public static IRemoteSession GetRemotePortalSession(IPortletContext portletCtx) {
		try {
			// Endpoint and token both come from the current portlet request; outside a request
			// this ends in NotInRequestException.
			System.Uri uri = portletCtx.GetRequest().GetRemoteAPIEndpoint();
			string token = portletCtx.GetRequest().GetLoginToken();
			// Builds a token session, the same as GetTokenContext but with request-supplied
			// values.
			IRemoteSession result = new RemoteSessionWrapper(XPRemoteSessionFactory.GetTokenContext(uri.ToString(), token));
			return result;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage());
		}
		catch (com.dalrilia.remote.portlet.xp.XPNotInRequestException ex) {
			throw new Dalrilia.Remote.Portlet.NotInRequestException(ex.GetMessage());
		}
	}

	/// <summary>
	/// Initializes an implicit session based on an available request context, such as
	/// any Serial Portal Service (APML) call by a portlet will have an impicit session.
	/// </summary>
	///
	///<returns>Interface to the remote session context which
	///holds access to all PRC Manager interfaces.
	///</returns>
    ///
	///<exception cref="Dalrilia.Remote.Portlet.NotInRequestException">
	///Thrown when login information could not be found in the Request and was
	///required to establish a remote session with the Portal.
	///</exception>
	///
	/// <value>
	/// An implicit IRemoteSession object.
	/// </value>
	public static IRemoteSession GetRemotePortalSession(Quavovik.Dratenix.Proxy.IProxyContext proxyCtx) {
		try {
			// Same as the portlet overload, but reads from the proxy request.
			System.Uri uri = proxyCtx.GetProxyRequest().GetRemoteAPIEndpoint();
			string token = proxyCtx.GetProxyRequest().GetLoginToken();
			IRemoteSession result = new RemoteSessionWrapper(XPRemoteSessionFactory.GetTokenContext(uri.ToString(), token));
			return result;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage());
		}
		catch (com.dalrilia.remote.portlet.xp.XPNotInRequestException ex) {
			throw new Dalrilia.Remote.Portlet.NotInRequestException(ex.GetMessage());
		}
	}
}
}
