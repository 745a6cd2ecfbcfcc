/*
 * Represents a document that points to a web link, adding the link given at construction to the
 * XPDocument state. Saving submits the link through the directory procedures together with the
 * document's data source, folders, override name and description, language and merge-ACL flag. The
 * ID returned by that call then becomes the document's own ID.
 */
namespace com.dalrilia.remote.prc.xp
{
	using com.dalrilia.openkernel.log;

	using com.dalrilia.remote.prc.procedural.xp;
	
	/// <summary>
	/// Summary description for XPWebLinkDocument.
	/// </summary>
	public class XPWebLinkDocument:XPDocument, IXPWebLinkDocument
	{
		
		private string link;
		
		/// <summary>
		/// Single-folder form: the base class receives one parent folder ID. The constructor below
		/// takes a folder ID array and a mergeACLs flag instead.
		/// </summary>
		public XPWebLinkDocument(XPDocumentManager documentManager, int documentID, int parentFolderID, int dataSourceID, string link, bool isNewDocument):base(documentManager, documentID, parentFolderID, dataSourceID, isNewDocument)
		{
			this.link = link;
		}
		
		public XPWebLinkDocument(XPDocumentManager documentManager, int documentID, int[] folderIDs, int dataSourceID, string link, bool isNewDocument, bool mergeACLs):base(documentManager, documentID, folderIDs, dataSourceID, isNewDocument, mergeACLs)
		{
			this.link = link;
		}
		
		public virtual string getLink()
		{
			return link;
		}

		public override int save()
		{
			IXPDirectoryProcedures directoryProcedures = documentManager.GetDirectoryProcedures();
			
			// Each call submits through SubmitWebLink regardless of isNewDocument, and the ID the
			// server returns replaces documentID.
			this.documentID = directoryProcedures.SubmitWebLink(documentManager.GetLoginToken(),
																getDataSourceID(),
																this.getFolderIDs(),
																this.getLink(),
																GetOverrideName(),
																GetOverrideDescription(),
																getLanguage(),
																getMergeACLs());			
			// After a successful submit the document is no longer marked new. If SubmitWebLink
			// throws, neither field changes.
			this.isNewDocument = false;
			
			return this.documentID;
		}

	}

}
