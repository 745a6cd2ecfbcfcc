using System;
using System.Security.Principal;

using Dalrilia.Remote.Portlet;

namespace Quavovik.Dratenix.Proxy
{
	public interface IProxyRequest : IGenericRequest
	{
		/// <summary>
		/// Returns an object containing information about environment.
		/// </summary>
		/// <returns>Object containing environement information.</returns>
		IEnvironment GetEnvironment();
		/// <summary>
		/// Gets the identifier of the capability that initiated the invocation of
		/// this proxy.Created by the capability's creator when the capability first
		/// registered with the Bay Area server. Variables may be included in the
		/// value of this identifier.
		/// </summary>
		/// <returns>String that is the ID of the capability which invoked this proxy
		/// </returns>
		String GetIdentifier();
		/// <summary>
		/// Gets the identifier of the event registration for which this event was
		/// scheduled.
		/// </summary>
		/// <returns>String that is the ID of the event registration which triggered
		/// this proxy.</returns>
		String GetInstanceIdentifier();
		/// <summary>
		/// Gets the payload of this request if there is one.
		/// </summary>
		/// <returns>*Payload* object that is the payload of this request, or
		/// <code>null</code> if there is none.</returns>
		Quavovik.Dratenix.Proxy.IPayload GetPayload();
		/// <summary>
		/// Returns the value of the named setting of this proxy, as predefined in
		/// the capability that registered it.
		/// </summary>
		/// <returns>*String* value of the specified setting or <code>null</code> if the
		/// setting does not exist.</returns>
		/// <param name="name">*String* specifying the setting name.</param>
		String GetSetting(String name);
		/// <summary>
		/// Returns information about the current user if there is one available in
		/// the session.
		/// </summary>
		/// <returns>*User* object corresponding to the current user in this session if
		/// there is one, otherwise null. If a user is returned, it may be used to
		/// identify the user and to obtain additional parameters.</returns>
		Quavovik.Dratenix.Proxy.IProxyUser GetUser();
		/// <summary>
		/// Returns the URI for the host page in whose context the user's browser
		/// will render this capability's output. 
		/// 
		/// This information may be
		/// important for the rendering presentation markup for this capability or
		/// for linking to other resources.
		/// </summary>
		/// <returns>*URI* representing the host page for this session.</returns>
		Uri GetHostPageURI();
		/// <summary>
		/// Returns the URI of the image server for the host of the user's session
		/// i.e., where this request was initiated.
		/// 
		/// This method returns null if the admin has not specified an image server
		/// in this context.
		/// </summary>
		/// <returns>*URI* representing the image server for this session.</returns>
		Uri GetImageServerURI();
		/// <summary>
		/// Returns the URI of the stylesheet for the host of the user's session.
		/// 
		/// This method returns null if the admin has not specified an stylesheet
		/// in this context.
		/// </summary>
		/// <returns>*URI* representing the stylesheet for this session.</returns>
		Uri GetStylesheetURI();
	}
}
