/*
 * Base request exposing a login token and remote API endpoint URI.
 */
using System;

namespace Dalrilia.Remote.Portlet
{
	public interface IGenericRequest
	{
		string GetLoginToken();
		Uri GetRemoteAPIEndpoint();
	}

}
