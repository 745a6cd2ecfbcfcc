using System;
using com.dalrilia.openfoundation.io;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> The incoming HTTP request, as the portlet and proxy code reads it.</summary>
	public interface IXPRequest
	{
		/// <summary> The value of the named header, or null when the request has none.</summary>
		String GetHeader(String name);

		/// <summary> The cookies sent with the request (an empty array when there are none).</summary>
		XPCookie[] GetCookies();

		/// <summary> The query string after the '?', or null when there is none.</summary>
		String GetQueryString();

		/// <summary> The URL of the request without its query string.</summary>
		String GetRequestURL();

		/// <summary> The user name of the Basic Authorization header, or null.</summary>
		String GetBasicAuthUserName();

		/// <summary> The password of the Basic Authorization header, or null.</summary>
		String GetBasicAuthPassword();

		/// <summary> The length of the request body in bytes.</summary>
		int GetContentLength();

		/// <summary> The request body.</summary>
		XPInputStream GetInputStream();
	}
}
