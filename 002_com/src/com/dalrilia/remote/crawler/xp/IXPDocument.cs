/*
 * Crawled document: ACL entries, signature, filtered metadata, document string and implementation
 * class name.
 */
namespace com.dalrilia.remote.crawler.xp
{
	public interface IXPDocument
	{
		XPACLEntry[] ListUsers();
		XPACLEntry[] ListGroups();
		string GetDocumentSignature();
		XPMetaData GetMetaData(string[] aFilter);
		string GetDocument();
		string GetImplClassName();
	}

}
