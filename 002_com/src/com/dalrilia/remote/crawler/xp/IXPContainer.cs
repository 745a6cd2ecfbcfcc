/*
 * Crawled container: child documents and containers, user and group ACL entries, and filtered
 * metadata.
 */
namespace com.dalrilia.remote.crawler.xp
{
	public interface IXPContainer
	{
		XPChildDocument[] GetChildDocuments();
		XPChildContainer[] GetChildContainers();
		XPACLEntry[] ListUsers();
		XPACLEntry[] ListGroups();
		XPMetaData GetMetaData(string[] aFilter);
		string GetImplClassName();
	}

}
