/*
 * Declares one token-authenticated lookup of a user's pages, returned as XPQueryResult.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPMyPagesProcedures
	{
		string GetVersionInfo();
		
		XPQueryResult GetMyPages(	string strLoginToken,
									int nUserID);
	}
}
