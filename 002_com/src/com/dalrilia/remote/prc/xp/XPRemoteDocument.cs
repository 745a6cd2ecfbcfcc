namespace com.dalrilia.remote.prc.xp
{	using	IXPDirectoryProcedures	= com.dalrilia.remote.prc.procedural.xp.IXPDirectoryProcedures;
	
	
	/// <summary> A remote document in an XPDocumentFolder.</summary>
	public class XPRemoteDocument : XPDocument, IXPRemoteDocument
	{
		/// <summary>
		/// The location is fixed by the constructor and has no setter.
		/// </summary>
		private string location;
		
		
		/// <summary>
		/// Both type parts must be set with setType before save; null means not yet set.
		/// </summary>
		private string typeNameSpace = null;
		
		private string typeID = null;
		
		/// <summary>
		/// Constructor that takes in the remote URL of the new XPDocument.
		/// </summary>
		/// <param name="documentManager">    The XPDocumentManager right above the document.
		/// </param>
		/// <param name="documentID">        The XP object ID of this document.
		/// </param>
		/// <param name="parentFolderID">    The XP folder ID of the XPDocumentFolder containing this document.
		/// </param>
		/// <param name="dataSourceID">    The ID of the data source that this document came from.
		/// </param>
		/// <param name="location">        The URL that points to the remote document
		/// </param>
		/// <param name="isNewDocument">    Used internally when saving a XPDocument.
		/// </param>
		public XPRemoteDocument(XPDocumentManager documentManager,    int documentID,	int parentFolderID, int dataSourceID,
								string location, bool isNewDocument)
			: base(documentManager, documentID, parentFolderID, dataSourceID, isNewDocument)
		{
			this.location = location;
		}
		
		/// <summary> Constructor that takes in the folder IDs of a new document in the same fashion
		/// as the XPDocumentFolder constructor.
		/// 
		/// </summary>
		/// <param name="documentManager">	The XPDocumentManager right above the document.
		/// </param>
		/// <param name="documentID">		The XP object ID of this document.
		/// </param>
		/// <param name="folderIDs">		The XP folder IDs where this document is located.
		/// </param>
		/// <param name="dataSourceID">	The ID of the data source that this document came from.
		/// </param>
		/// <param name="location">		The URL that points to the remote document
		/// </param>
		/// <param name="isNewDocument">	Used internally when saving a XPDocument.
		/// </param>
		/// <param name="mergeACLs">		Used internally when saving a XPDocument.
		/// 
		/// 
		/// </param>
		public XPRemoteDocument(XPDocumentManager documentManager,    int documentID,    int[] folderIDs,    int dataSourceID,
								string location, bool isNewDocument, bool mergeACLs)
			: base(documentManager, documentID, folderIDs, dataSourceID, isNewDocument, mergeACLs)
		{
			this.location = location;
		}
		
		public virtual string getLocation()
		{
			return location;
		}
		
		public virtual void  setType(string typeNameSpace, string typeID)
		{
			this.typeNameSpace = typeNameSpace;
			this.typeID = typeID;
		}
		
		public override int save()
		{
			// The casts force reference comparison with null, so an empty string still counts as
			// set.
			if ((System.Object) typeNameSpace == null || (System.Object) typeID == null)
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Cannot save remote document before calling setType()");
			
			IXPDirectoryProcedures directoryProcedures = documentManager.GetDirectoryProcedures();
            // Every call submits the document again, whether it is new or not, and takes the
            // returned ID.
            documentID = directoryProcedures.SubmitRemoteDocument(documentManager.GetLoginToken(), getDataSourceID(), getFolderIDs(), getLocation(), typeID, typeNameSpace, GetOverrideName(), GetOverrideDescription(), getLanguage(), getMergeACLs());
			
			// After the first save the document counts as existing, though save still submits it
			// the same way.
			isNewDocument = false;
			
			return documentID;
		}
	}
}
