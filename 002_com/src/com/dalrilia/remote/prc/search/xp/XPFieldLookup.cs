/*
 * Maps a field name from search results back to a field object. Each built-in name returns its
 * shared static instance, a property-id name returns a new XPPortalField built for that id, and
 * any other name returns null.
 */
using System;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPFieldLookup
	{
		public XPFieldLookup()
		{
		}

		/// <summary>
		/// The name must be non-null, because the first comparison calls Equals on it. The prefix
		/// test comes after all exact matches. For example, a name made of the prefix followed by
		/// 105 yields the number 105 and a field from forID(105). A trailing 0 makes forID throw
		/// XPIllegalArgumentException.
		/// </summary>
		public static XPField lookupField(System.String name)
		{
			if (name.Equals(XPPortalField.CLASS_ID.getActualName()))
				return XPPortalField.CLASS_ID;
			else if (name.Equals(XPDalriliaField.CREATED.getActualName()))
				return XPDalriliaField.CREATED;
			else if (name.Equals(XPPortalField.FOLDER_PATH.getActualName()))
				return XPPortalField.FOLDER_PATH;
			else if (name.Equals(XPDalriliaField.LANGUAGE.getActualName()))
				return XPDalriliaField.LANGUAGE;
			else if (name.Equals(XPDalriliaField.LAST_MODIFIED.getActualName()))
				return XPDalriliaField.LAST_MODIFIED;
			else if (name.Equals(XPDalriliaField.NAME.getActualName()))
				return XPDalriliaField.NAME;
			else if (name.Equals(XPPortalField.OBJECT_ID.getActualName()))
				return XPPortalField.OBJECT_ID;
			else if (name.Equals(XPDalriliaField.TEXT_CONTENT.getActualName()))
				return XPDalriliaField.TEXT_CONTENT;
			else if (name.Equals(XPDalriliaField.TEXT_EXCERPT.getActualName()))
				return XPDalriliaField.TEXT_EXCERPT;
			else if (name.Equals(XPDalriliaField.URL.getActualName()))
				return XPDalriliaField.URL;
			else if (name.Equals(XPDalriliaField.DESCRIPTION.getActualName()))
				return XPDalriliaField.DESCRIPTION;
			else if (name.Equals(XPDalriliaField.ICON_URL.getActualName()))
				return XPDalriliaField.ICON_URL;
			else if (name.Equals(XPDalriliaField.RANK.getActualName()))
				return XPDalriliaField.RANK;
			else if (name.Equals(XPDalriliaField.IS_BEST_BET.getActualName()))
				return XPDalriliaField.IS_BEST_BET;
			else if (XPStringUtility.StartsWith(name, XPPortalField.PORTAL_PROPERTY_PREFIX))
			{
                // The text after the prefix is parsed in base 10 by XPInteger.ParseInt.
                System.String id = XPStringUtility.Substring(name, XPPortalField.PORTAL_PROPERTY_PREFIX.Length);
				int propertyId = XPInteger.ParseInt(id, 10);
				return XPPortalField.forID(propertyId);
			}
			return null;
		}
	}
}
