using com.dalrilia.remote.prc.search.xp;

namespace Dalrilia.Remote.PRC.Search
{
	/// <summary>
	/// Represents a field, or a property, available to the search service. <br>
	/// 
	/// Designed to represent all of the <i>dalrilia</i> fields; Fields added during the
	/// document synchronization process and provided by the search service
	/// rather than the file system or information portal.
	///
	/// </summary>

	public class DalriliaField : Field {
    /// <summary>
    /// The internal constructor lets PortalField reuse this one, which is why PortalField can
    /// derive from DalriliaField.
    /// </summary>
    internal DalriliaField (XPDalriliaField xpDalriliaField) : base(xpDalriliaField) { }

    /// <summary>
    /// Each static field wraps the matching static field of the underlying type, so values built
    /// here compare equal to fields returned in results.
    /// </summary>
    public static readonly DalriliaField NAME = new DalriliaField(XPDalriliaField.NAME);
    public static readonly DalriliaField LANGUAGE = new DalriliaField(XPDalriliaField.LANGUAGE);
    public static readonly DalriliaField CREATED = new DalriliaField(XPDalriliaField.CREATED);
    public static readonly DalriliaField LAST_MODIFIED = new DalriliaField(XPDalriliaField.LAST_MODIFIED);
    public static readonly DalriliaField URL = new DalriliaField(XPDalriliaField.URL);
    public static readonly DalriliaField TEXT_EXCERPT = new DalriliaField(XPDalriliaField.TEXT_EXCERPT);
    public static readonly DalriliaField TEXT_CONTENT = new DalriliaField(XPDalriliaField.TEXT_CONTENT);
    public static readonly DalriliaField ICON_URL = new DalriliaField(XPDalriliaField.ICON_URL);
    public static readonly DalriliaField RANK = new DalriliaField(XPDalriliaField.RANK);
    public static readonly DalriliaField DESCRIPTION = new DalriliaField(XPDalriliaField.DESCRIPTION);
    public static readonly DalriliaField IS_BEST_BET = new DalriliaField(XPDalriliaField.IS_BEST_BET);
	}
}
