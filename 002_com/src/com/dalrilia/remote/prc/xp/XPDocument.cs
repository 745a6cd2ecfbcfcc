using System;

namespace com.dalrilia.remote.prc.xp
{
	/// <summary> XPDocument describes a single content document within the Document Management System.
	/// 
	/// A number of methods prefixed with setOverride- and get- pertain specifically
	/// to attributes of JournalDocuments, and link documents.
	/// 
	/// These methods set values that will override the actual document's content, name and ect.
	/// descriptions. Link documents share the exact same object ID as their underlying documents
	/// and are therefore indistinguishable except by these override mechanisms.
	/// 
	/// </summary>
	public abstract class XPDocument:IXPDocument
	{
		
		/// <summary> Sets the override for this document object's filename
		/// </summary>
		/// <param name="name">the new name of the document</param>
		public virtual void  setOverrideName(System.String name)
		{
			// Setting this overrides the document's own name only for this link or journal view.
			this.name = name;
		}
		
		/// <summary> Gets the overriding filename for this document
		/// </summary>
		/// <returns> the overriding document name
		/// </returns>
		protected virtual System.String GetOverrideName()
		{
			return name;
		}
		
		
		/// <summary> Sets the override for this document object's description
		/// </summary>
		/// <param name="description">the new description of the document
		/// </param>
		public virtual void  setOverrideDescription(System.String description)
		{
			this.description = description;
		}
		
		/// <summary> Gets the overriding description for this document
		/// </summary>
		/// <returns> the overriding description
		/// </returns>
		protected virtual System.String GetOverrideDescription()
		{
			return description;
		}
		
		/// <summary> Gets the language of the document.
		/// 
		/// </summary>
		/// <returns> <c>String</c> The language of the document
		/// </returns>
		public virtual System.String getLanguage()
		{
			return language;
		}
		
		/// <summary> Sets the language of the document.
		/// 
		/// </summary>
		/// <param name="language">The language of the document.
		/// </param>
		public virtual void  setLanguage(System.String language)
		{
			this.language = language;
		}

        /// <summary> Saves the document (content and properties) in the current state</summary>
        public abstract int save();

        /// <summary> Gets the database ID of this document</summary>
        public virtual int getID()
        {
            // A new document does not have its ID until save() has run.
            if (isNewDocument)
                throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Document ID is not available for newly created documents until they are saved.");
            return documentID;
        }

        /// <summary> Gets the database ID of the folder within which this document resides. 
        /// NOTE: This will get the first parent ID only.
        /// For link documents residing in multiple folders, this method will therefore
        /// return the ID of the first folder</summary>
        /// <returns>the database ID of the parent folder</returns>
        public virtual int getParentFolderID()
        {
            // This throws if folderIDs is empty. For link documents, only the first folder is
            // returned.
            return folderIDs[0];
        }

        /// <summary> Gets all the folder IDs for a link Document. 
        /// This returns only ONE element in the array for all other documents.</summary>
        /// <returns> all the parent folder IDs of this document in an array.</returns>
        public virtual int[] getFolderIDs()
        {
            // The caller gets the internal array, not a copy.
            return folderIDs;
        }

        /// <summary> 
        /// Gets the database ID of the DataSource responsible for persistence
        /// of this document.
        /// </summary>
        /// <returns> the database ID of the DataSource</returns>
        public virtual int getDataSourceID()
        {
            return dataSourceID;
        }

        /// <summary> Gets whether or not the ACLs on the linked documents will also be applied to this linked document.</summary>
        /// <returns> if the ACLs should be merged. </returns>
        public virtual bool getMergeACLs()
        {
            return mergeACLs;
        }


        /// constructor for non-link documents
		public XPDocument(XPDocumentManager documentManager, int documentID, int parentFolderID, int dataSourceID, bool isNewDocument)
		{
			
			this.documentManager = documentManager;
			this.documentID = documentID;
			// A non-link document always has exactly one parent folder.
			folderIDs = new int[]{parentFolderID};
			this.dataSourceID = dataSourceID;
			this.isNewDocument = isNewDocument;
		}
		
		/// constructor for link documents
		public XPDocument(XPDocumentManager documentManager, int documentID, int[] folderIDs, int dataSourceID, bool isNewDocument, bool mergeACLs)
		{
			
			this.documentManager = documentManager;
			this.documentID = documentID;
			this.folderIDs = folderIDs;
			this.dataSourceID = dataSourceID;
			this.isNewDocument = isNewDocument;
			// mergeACLs stays false for documents created with the non-link constructor.
			this.mergeACLs = mergeACLs;
		}

        private System.String language = null;

        protected int documentID;
        protected bool isNewDocument;


        private int[] folderIDs;
        private int dataSourceID;
        private System.String name;
        private System.String description;
        private bool mergeACLs;
		
		protected XPDocumentManager documentManager;
	}
}
