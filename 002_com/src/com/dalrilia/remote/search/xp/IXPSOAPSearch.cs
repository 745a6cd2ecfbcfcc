/*
 * Declares the flat-argument form of basic search. The search string, requesting portal and user,
 * paging counts, named-value preferences, user info and settings, IDs, login token, SOAP API URL
 * and portal UUID all travel as separate parameters, rather than as the objects IXPOOSearch takes.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.search.xp
{
	public interface IXPSOAPSearch
	{
		IXPSearchResult BasicSearch(System.String SearchString, System.String RequestingPortal, System.String RequestingPortalPassword, System.String RequestingUser, int NumberToSkip, int MaximumReturn, com.dalrilia.remote.util.xp.XPNamedValue[] UserPreferences, com.dalrilia.remote.util.xp.XPNamedValue[] UserInfo, int UserID, int FederatedPortalID, com.dalrilia.remote.util.xp.XPNamedValue[] Settings, System.String LoginToken, System.String SoapApiUrl, System.String PortalUUID);
	}
}
