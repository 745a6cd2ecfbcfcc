using System;
using com.dalrilia.remote.prc.procedural.xp;

using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	
	/// <summary> This is the base class for all XDocs content types that are not (at this
	/// point) considered cards or documents.  
	/// </summary>
	public abstract class XPObject : IXPObject
	{
		/// <summary>
		/// Base for portal objects; existing objects load their common fields in the constructor.
		/// </summary>
		public abstract int save();
		
		protected abstract void  loadClassSpecificInfo(IXPObjectQueryRow thisObject);
		
		private IXPObjectManager parentObjectManager;
		protected int objectID;
		private int parentFolderID;
		
		private System.String name;
		private System.String description;
		
		/// <summary> This flag is true while the object has not yet been saved</summary>
		protected bool isNewObject;
		
		/// <summary> This constructor will be called by the various xp managers (xpdocumentmanager,
		/// xpcardmanager, xxpectc) to initialize a new object.
		/// </summary>
		public XPObject(IXPObjectManager parentObjectManager, int parentFolderID, int objectID, bool isNewObject)
		{
			this.isNewObject = isNewObject;
			// New objects keep only the parent folder and have no manager; the ID stays unset
			// until saved.
			if (isNewObject)
			{
				// if this is a new object then we want to create it 
				this.parentFolderID = parentFolderID;
			}
			else
			{
				this.parentObjectManager = parentObjectManager;
				this.objectID = objectID;
				
				try
				{
					// Load the basic information for the object
					IXPObjectQueryRow oqRow = parentObjectManager.querySingleObject(objectID);
					
					if (oqRow == null)
						throw new XPNoSuchObjectException();
					
					setName(oqRow.getName());
					setDescription(oqRow.getDescription());
					this.parentFolderID = oqRow.getParentFolderID();
					
					// this call will be implemented by the specialized classes to load
					// their information
					loadClassSpecificInfo(oqRow);
				}
				catch (XPPropertyNotRequestedException)
				{
					// do nothing - saves exceptions in the future
				}
			}
		}
		
		/// <seealso cref="IXPObject.getID()">
		/// </seealso>
		public virtual int getID()
		{
			// New objects have no server ID until they are saved.
			if (isNewObject)
				throw new XPIllegalStateException("Object ID is not available for newly created objects until they are saved.");
			return objectID;
		}
		
		/// <seealso cref="IXPObject.getParentFolderID()">
		/// </seealso>
		public virtual int getParentFolderID()
		{
			return parentFolderID;
		}
		/// <seealso cref="IXPObject.setName(String)">
		/// </seealso>
		public virtual void  setName(System.String name)
		{
			this.name = name;
		}
		/// <seealso cref="IXPObject.getName()">
		/// </seealso>
		public virtual System.String getName()
		{
			return name;
		}
		/// <seealso cref="IXPObject.setDescription(String)">
		/// </seealso>
		public virtual void  setDescription(System.String description)
		{
			this.description = description;
		}
		/// <seealso cref="IXPObject.getDescription()">
		/// </seealso>
		public virtual System.String getDescription()
		{
			return description;
		}
	}
}
