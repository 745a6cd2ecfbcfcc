using System;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// Represents a document.
	/// </summary>
	public interface IDocument
	{
		/// <summary>
		/// Get a list of users and permissions for this document
		/// If ACLMode is set to Disabled on the Crawl Set creation
		/// wizard, this method will not be called.
		/// </summary>
		/// <returns>null if no user permissions exist, otherwise a list of users and permissions</returns>
		ACLEntry[] GetUsers();

		/// <summary>
		/// Get a list of groups and permissions for this document.
		/// If ACLMode is set to Disabled on the Crawl Set creation
		/// wizard, this method will not be called.
		/// </summary>
		/// <returns>null if no group permissions exist, otherwise a list of groups and permissions</returns>
		ACLEntry[] GetGroups();

		/// <summary>
		/// An optional method that returns a signature that uniquely 
		/// identifies a document.   If a document signature is returned forms
		/// such as file://pt1/test1.gif and /test1.gif?_system=pt1 will be created.
		/// If null is returned, signed forms of a document's address will
		/// not be created.
		/// </summary>
		/// <returns>null or a string, containing alphanumeric and URL safe characters.  Other characters should be encoded before returning.</returns>
		String GetDocumentSignature();

		/// <summary>
		/// This method returns the meta data for an IDocument.
		/// </summary>
		/// <param name="filter">an optional array of attribute names to retrieve.
		/// If filter is null, then all attributes are returned, 
		/// otherwise only the specified attrbutes are returned.</param>
		/// <returns>An instance of a DocumentMetaData.</returns>
		/// <seealso cref="DocumentMetaData" />
		DocumentMetaData GetMetaData(String[] filter);

		/// <summary>
		/// This method takes the DocFetch parameter and returns the correct
		/// document.
		/// </summary>
		/// <returns>a string to which a file can be written that contains the filtered document</returns>
		String GetDocument();
	}
}
