/*
 * Factory for new property objects of each supported kind. Every create method validates the same
 * way: a valid name, plus a non-null description within the allowed maximum length. It then
 * constructs the matching subclass in memory, with no server call. The session given to the
 * constructor is used only for selection-list properties, which need it to fetch their list later.
 * These checks cover the description, which the property constructors themselves leave unchecked.
 */
namespace com.dalrilia.remote.prc.content.property
{
	using com.dalrilia.openfoundation;
	using IXPSelectionList = com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList;
	using XPArgumentValidator = com.dalrilia.remote.prc.content.util.XPArgumentValidator;
	using XPRemoteSession = com.dalrilia.remote.prc.xp.XPRemoteSession;
	
	public class XPPropertyManager : IXPPropertyManager
	{
		/// <summary>
		/// Handed only to selection-list properties; the other kinds do not use it.
		/// </summary>
		private XPRemoteSession session = null;
		
		public XPPropertyManager(XPRemoteSession session)
		{
			this.session = session;
		}
		
		/// <summary>
		/// The name is checked here and again by the base constructor, which also trims it; the
		/// description checks happen only here.
		/// </summary>
		public virtual IXPTextLineProperty createTextLineProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			// The same three checks, in the same order, open every create method below, so the
			// first failing one decides which argument is reported.
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPTextLineProperty retVal = new XPTextLineProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPTextBlockProperty createTextBlockProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPTextBlockProperty retVal = new XPTextBlockProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPIntegerProperty createIntegerProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPIntegerProperty retVal = new XPIntegerProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPDoubleProperty createDoubleProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPDoubleProperty retVal = new XPDoubleProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPBooleanProperty createBooleanProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPBooleanProperty retVal = new XPBooleanProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPDateProperty createDateProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPDateProperty retVal = new XPDateProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPItemReferenceProperty createItemReferenceProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPItemReferenceProperty retVal = new XPItemReferenceProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPItemCollectionProperty createItemCollectionProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPItemCollectionProperty retVal = new XPItemCollectionProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPFileProperty createFileProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPFileProperty retVal = new XPFileProperty(name, description);
			
			return retVal;
		}
		
		public virtual IXPImageProperty createImageProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			
			IXPImageProperty retVal = new XPImageProperty(name, description);
			
			return retVal;
		}
		
		
		/// <summary>
		/// Unlike the other create methods, this one needs an existing selection list. Only the
		/// list's UUID is kept, not the list object, so getSelectionList on the result asks the
		/// server for the list.
		/// </summary>
		public virtual IXPSelectionListProperty createSelectionListProperty(string name, string description, IXPSelectionList selectionList)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			XPArgumentValidator.checkNotNull(selectionList, "selectionList");
			// A null UUID is refused because the property keeps the UUID as its only link to the
			// list.
			XPArgumentValidator.checkNotNull(selectionList.getUUID(), "selectionList UUID");
			// The session is passed through so the property can later reach the server's
			// selection-list procedures.
			IXPSelectionListProperty retVal = new XPSelectionListProperty(session, name, description, selectionList.getUUID());
			
			return retVal;
		}
	}
}
