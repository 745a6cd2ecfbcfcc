/*
 * Defines the built-in search fields as shared static instances. Each has a fixed name and two
 * flags: searchable means it may be used in a filter statement, and retrievable means it may be
 * requested in results. The instances are created as XPPortalField because this class is abstract.
 * XPFieldLookup maps names in results back to these same instances.
 */
using System;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public abstract class XPDalriliaField : XPField
	{
		protected XPDalriliaField(System.String name, bool isSearchable, bool isRetrievable) : base(name, isSearchable, isRetrievable)
		{
		}
		public static readonly XPDalriliaField NAME = new XPPortalField("pt.name", true, true);
		public static readonly XPDalriliaField LANGUAGE = new XPPortalField("pt.language", true, true);
		public static readonly XPDalriliaField CREATED = new XPPortalField("pt.createdDate", true, true);
		public static readonly XPDalriliaField LAST_MODIFIED = new XPPortalField("pt.lastModifiedDate", true, true);
		/// <summary>
		/// Fields created with searchable false cannot be filtered on, because
		/// XPFilterClause.addStatement throws for them.
		/// </summary>
		public static readonly XPDalriliaField ICON_URL = new XPPortalField("pt.iconurl", false, true);
		public static readonly XPDalriliaField DESCRIPTION = new XPPortalField("pt.description", true, true);
		public static readonly XPDalriliaField RANK = new XPPortalField("pt.search.rank", false, true);
		public static readonly XPDalriliaField URL = new XPPortalField("pt.viewURL", false, true);
		public static readonly XPDalriliaField TEXT_EXCERPT = new XPPortalField("pt.text.excerpt", false, true);
		/// <summary>
		/// Text content can be searched but not retrieved, so
		/// XPPortalSearchRequest.setFieldsToReturn rejects it.
		/// </summary>
		public static readonly XPDalriliaField TEXT_CONTENT = new XPPortalField("pt.text.content", true, false);
		public static readonly XPDalriliaField IS_BEST_BET = new XPPortalField("pt.search.isbestbet", false, true);
	}
}
