/*
 * Adds the portal's own intrinsic fields and creates fields for numbered portal properties. Each
 * property field is named by the prefix followed by its id.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{

	public class XPPortalField : XPDalriliaField
	{
		internal static readonly System.String PORTAL_PROPERTY_PREFIX = "ptportal.propertyid.";
		internal const int MIN_PROPERTY_ID_FOR_NONINTRINSIC_PROPERTIES = 100;
        public static readonly XPPortalField OBJECT_ID = new XPPortalField("ptportal.objectid", true, true);
        public static readonly XPPortalField CLASS_ID = new XPPortalField("ptportal.classid", false, true);
        public static readonly XPPortalField FOLDER_PATH = new XPPortalField("ptportal.folderPath", false, true);
		
		internal XPPortalField(System.String name, bool isSearchable, bool isRetrievable) : base(name, isSearchable, isRetrievable)
		{
			
		}
		
		/// <summary>
		/// Any id of 0 or less throws XPIllegalArgumentException. Every call creates a new instance
		/// that is searchable and retrievable. For example, 42 gives a field named with the prefix
		/// followed by 42, and it equals any other instance with that name.
		/// </summary>
		public static XPPortalField forID(int propertyId)
		{
			if (propertyId <= 0)
			{
				throw new XPIllegalArgumentException("Property ID out of range.");
			}
			return new XPPortalField(PORTAL_PROPERTY_PREFIX + propertyId, true, true);
		}
	}
}
