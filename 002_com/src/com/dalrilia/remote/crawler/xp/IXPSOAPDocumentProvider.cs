using System;


namespace com.dalrilia.remote.crawler.xp
{
	/// <summary>
	/// A crawler reads one remote document through this interface. Call Initialize, then
	/// AttachToDocument, then the ACL, signature, metadata and content calls on that document, then
	/// Shutdown. The id from AttachToDocument has to stay the same across edits so the crawler can
	/// match a changed document to the entry it already holds.
	/// </summary>
	public interface IXPSOAPDocumentProvider
	{
		/// <summary>
		/// Initializes a connection document with the remote API.
		/// </summary>
		/// <param name="nvSettings">A vector containing the configuration data for the remote API data source.</param>
		void Initialize(com.dalrilia.remote.util.xp.XPNamedValue[] nvSettings);

		/// <summary>
		/// Gets a set of messages from the remote API, describing the operation being performed.
		/// </summary>
		/// <returns>A string array containing the messages.</returns>
		String[] GetLogEntries();


		/// <summary>
		/// Identifies the document being crawled. Returns a document ID, which must remain constant despite changes to the remote document.
		/// </summary>
		/// <param name="sDocumentLocation">The location of the document that the crawler is crawling.</param>
		/// <param name="Locale">A string that defines the locale that should be used when attached to the document, in Lang_Country_Variant format.</param>
		/// <param name="Signature">The last signature the crawler received from the document. Signatures are used to determine if a document has been 
		/// updated since the last update.</param>
		int AttachToDocument(String sDocumentLocation, String Locale, String Signature);

		/// <summary>
		/// Returns the remote document's ACL, specifically those users and groups on its ACL. This method returns a maximum of nMaxReturns users.
		/// A null value means the document ACL users are to be returned.
		/// </summary>
		/// <param name="nMaxReturns">The maximum number of users to return.
		/// </param>
		/// <returns>An array of users on the document's ACL.
		/// </returns>
		XPACLEntry[] ListUsers(int nMaxReturns);

		/// <summary>
		/// Returns the set of groups on the attached document's ACL. This method returns a maximum of nMaxReturns groups.
		/// A null value means the document ACL groups are to be returned.
		/// </summary>
		/// <param name="nMaxReturns">The maximum number of groups to return.
		/// </param>
		/// <returns>An array of groups on the document's ACL.
		/// </returns>
		XPACLEntry[] ListGroups(int nMaxReturns);

		/// <summary>
		/// Returns the signature of the remote document's most recently crawled version. This method is triggered when the crawler calls 
		/// AttachToDocument on the specified document.
		/// </summary>
		/// <returns>A string containing the document signature.</returns>
		String GetDocumentSignature();

		/// <summary>
		/// Retrieves the custom metadata associated with the remote document. This method is triggered when the crawler calls AttachToDocument 
		/// on the specified remote document.
		/// </summary>
		/// <returns>A array of requested meta data filted by the specified filter.</returns>
		com.dalrilia.remote.util.xp.XPNamedValue[] GetMetaData(String[] aFilter);

		/// <summary>
		/// Returns a reference to the actual document (BLOB) that should be indexed by the uSearch engine. This method is triggered when the crawler 
		/// calls AttachToDocument on the specified remote document.
		/// </summary>
		/// <returns>A reference to the actual document (BLOB) that is indexed by the uSearch engine.</returns>
		String GetDocument();

		/// <summary>
		/// The crawler calls this method to indicate that it has finished retrieving information about its attached document. The method is 
		/// used for clean up and to indicate that the remote API should no longer maintain a connection with the attached document.
		/// </summary>
		void Shutdown();
	}
}
