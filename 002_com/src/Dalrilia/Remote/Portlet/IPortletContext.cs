/*
 * Per-request portlet context giving access to the request, response, user, remote session and
 * credential helpers.
 */
using Dalrilia.Remote.PRC;

namespace Dalrilia.Remote.Portlet
{
	public interface IPortletContext
	{
		IPortletRequest GetRequest();
		IPortletResponse GetResponse();
		IPortletUser GetUser();
		IRemoteSession GetRemotePortalSession();
		ICredentialProvider GetCredentialProvider();
		ICredentialSetter GetCredentialSetter();
	}

}
