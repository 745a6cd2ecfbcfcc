/*
 * Describes one child document by its location, its display name and a type given as a namespace
 * plus an ID. Each value is a public field that the virtual get/set pairs read and write directly,
 * so both ways of access see the same state.
 */
using System;

namespace com.dalrilia.remote.crawler.xp
{

	public class XPChildDocument
	{
		public String Location;
		public String DisplayName;
		public String TypeNameSpace;
		public String TypeID;
		public XPChildDocument()
		{}
		
		/// <summary>
		/// The parameters run location, type namespace, type ID, display name, which is not the
		/// order the fields are declared in.
		/// </summary>
		public XPChildDocument(System.String sLocation, System.String sTypeNameSpace, System.String sTypeID, System.String sDisplayName)
		{
			Location = sLocation;
			TypeNameSpace = sTypeNameSpace;
			TypeID = sTypeID;
			DisplayName = sDisplayName;
		}
		
		public virtual System.String getLocation()
		{
			return Location;
		}
		
		public virtual void  setLocation(System.String v)
		{
			Location = v;
		}
		
		public virtual System.String getDisplayName()
		{
			return DisplayName;
		}
		
		public virtual void  setDisplayName(System.String v)
		{
			DisplayName = v;
		}
		
		public virtual System.String getTypeNameSpace()
		{
			return TypeNameSpace;
		}
		
		public virtual void  setTypeNameSpace(System.String v)
		{
			TypeNameSpace = v;
		}
		
		public virtual System.String getTypeID()
		{
			return TypeID;
		}
		
		public virtual void  setTypeID(System.String v)
		{
			TypeID = v;
		}
		public override System.String ToString()
		{
			// Null fields print as empty text; the output lists name, type ID, type namespace,
			// then location.
			return "<ChildDocument: name=" + DisplayName + "; typeid=" + TypeID + "; typens=" + TypeNameSpace + "; loc=" + Location + ">";
		}
	}
}
