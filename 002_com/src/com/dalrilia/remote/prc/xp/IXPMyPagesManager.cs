/*
 * Declares one lookup of a user's pages, returned as IXPObjectQuery.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPMyPagesManager
	{
		IXPObjectQuery GetMyPages(int userID);
	}
}
