using System;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.procedural.xp
{
    #region XPProperty

    /// <summary>
    /// Access the PropertyIDs used for sending XPProperty
    /// 
    /// <br>
    /// Combining such bitwise flags represents a union of card
    /// properties.
    /// <br>
    /// 
    /// 
    /// Card properties can be retrieved by setting the appropriate
    /// bitwise property flags in the getPropertyID or
    /// getObjectProperties methods then referring to the
    /// XPValueList that is returned with been set to index zero
    /// for the enumerated card specific properties and index one for
    /// the generic object properties.
    /// </summary>
    public partial class XPPropertyProperty : XPObjectProperty
    {

        /** PropID Holder */
        private static XPPropertyProperty[] properties = new XPPropertyProperty[12];

        /** Count for PropID Holder */
        private static int classCount = 0;


        #region Constructor

        /// <summary>
        /// Construct a new XPPropertyProperty object.
        /// </summary>
        private XPPropertyProperty(System.String name, int code)
            : base(name, code)
        {
            // There are 12 slots for the 12 constants below. One more constant would need a larger
            // array.
            properties[classCount++] = this;
        }

        #endregion Constructor

        #region Static Methods

        /// <summary>
        /// parse the property into a known property or a default object property.
        /// </summary>
        /// <param name="propID"> propertyID to parse.
        /// @return XPObjectProperty parsed type.
        /// </param>
        public static new XPObjectProperty parse(int propID)
        {
            // This class's codes are checked first, and then the generic ones.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] != null && properties[i].toInteger() == propID)
                    return properties[i];
            }
            return XPObjectProperty.parse(propID);
        }

        #endregion Static Methods

        #region XPProperty Constants

        /** ValueType */
        public static XPPropertyProperty ValueType = new XPPropertyProperty("ValueType", DalriliaIDLPropertyIDs.PROP_VALUETYPE);
        /** Searchable */
        public static XPPropertyProperty Searchable = new XPPropertyProperty("Searchable", DalriliaIDLPropertyIDs.PROP_SEARCHABLE);
        /** Href */
        public static XPPropertyProperty Href = new XPPropertyProperty("Href", DalriliaIDLPropertyIDs.PROP_HREF);
        /** ReadOnlyValue */
        public static XPPropertyProperty ReadOnlyValue = new XPPropertyProperty("ReadOnlyValue", DalriliaIDLPropertyIDs.PROP_READONLYVALUE);
        /** RefClass */
        public static XPPropertyProperty RefClass = new XPPropertyProperty("RefClass", DalriliaIDLPropertyIDs.PROP_REFCLASS);
        /** MultiValued */
        public static XPPropertyProperty MultiValued = new XPPropertyProperty("MultiValued", DalriliaIDLPropertyIDs.PROP_MULTIVALUED);
        /** Visible */
        public static XPPropertyProperty Visible = new XPPropertyProperty("Visible", DalriliaIDLPropertyIDs.PROP_VISIBLE);
        /** Mandatory */
        public static XPPropertyProperty Mandatory = new XPPropertyProperty("Mandatory", DalriliaIDLPropertyIDs.PROP_MANDATORY);
        /** PickType */
        public static XPPropertyProperty PickType = new XPPropertyProperty("PickType", DalriliaIDLPropertyIDs.PROP_PICKTYPE);
        /** PickTable */
        public static XPPropertyProperty PickTable = new XPPropertyProperty("PickTable", DalriliaIDLPropertyIDs.PROP_PICKTABLE);
        /** Value */
        public static XPPropertyProperty Value = new XPPropertyProperty("Value", DalriliaIDLPropertyIDs.PROP_VALUE);

        /** CardProp */
        public static XPPropertyProperty CardProp = new XPPropertyProperty("CardProp", DalriliaIDLPropertyIDs.PROP_CARDPROP);
        #endregion XPProperty Constants
    }
    #endregion XPPropertyProperty
}
