using System;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.openfoundation.util;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// Represents a field, or a property, available to the search service. <br>
	/// 
	/// Designed to represent all of the <i>portal</i> fields, such as the object ID,
	/// class ID and folder path of a portal object.
	///
	/// </summary>

	public class PortalField : DalriliaField {
    internal PortalField (XPPortalField xpPortalField) : base(xpPortalField) { }

    public static readonly PortalField OBJECT_ID = new PortalField(XPPortalField.OBJECT_ID);
    public static readonly PortalField CLASS_ID = new PortalField(XPPortalField.CLASS_ID);
    public static readonly PortalField FOLDER_PATH = new PortalField(XPPortalField.FOLDER_PATH);

    /// <summary>
    /// Builds a new wrapper on each call; lookups still compare equal to the static fields through
    /// the underlying field's equality.
    /// </summary>
    public static PortalField ForID(int propertyId) {
      XPPortalField xpPortalField;
      try {
        xpPortalField = XPPortalField.forID(propertyId);
      } catch(XPIllegalArgumentException ex) {
        // The underlying argument error is rethrown as a .NET ArgumentException carrying the same
        // message.
        throw new System.ArgumentException(ex.GetMessage());
      }
      PortalField portalField = new PortalField(xpPortalField);
      return  portalField;
    }
  }
}
