using System;

namespace com.dalrilia.remote.prc.procedural.xp
{
    #region XPCommunityProperty

    /// <summary>
    /// Access the PropertyIDs used for sending XPCommunities and XXPPropertys.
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
    public class XPCommunityProperty : XPObjectProperty
    {

        #region Constructor

        /// <summary>
        /// Construct a new XPCommunityProperty object.
        /// </summary>
        private XPCommunityProperty(System.String name, int code)
            : base(name, code)
        {
            // The holder and counter are declared below but before the constants. Static
            // initializers run in textual order, so they exist before the first constant is built.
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
            // Empty slots are skipped. An unmatched ID goes to the generic lookup, which returns
            // null if it finds nothing.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] != null && properties[i].toInteger() == propID)
                    return properties[i];
            }
            return XPObjectProperty.parse(propID);
        }

        #endregion Static Methods

        #region Constants

        /** PropID Holder */
        private static XPCommunityProperty[] properties = new XPCommunityProperty[6];

        /** Count for PropID Holder */
        private static int classCount = 0;

        /** Community Owner Info */
        public static XPCommunityProperty OwnerInfo = new XPCommunityProperty("OwnerInfo", DalriliaIDLPropertyIDs.COMMUNITY_OWNERINFO);

        /** Mandatory Tab Order */
        public static XPCommunityProperty MandatoryTabOrder = new XPCommunityProperty("MandatoryTabOrder", DalriliaIDLPropertyIDs.COMMUNITY_MANDATORYTABORDER);

        /** Community Template ID */
        public static XPCommunityProperty CommunityTemplateID = new XPCommunityProperty("CommunityTemplateID", DalriliaIDLPropertyIDs.COMMUNITY_COMMUNITYTEMPLATEID);

        /** SiteMapRootID */
        public static XPCommunityProperty SiteMapRootID = new XPCommunityProperty("SiteMapRootID", DalriliaIDLPropertyIDs.COMMUNITY_SITEMAPROOTID);

        /** Header ID */
        public static XPCommunityProperty HeaderID = new XPCommunityProperty("HeaderID", DalriliaIDLPropertyIDs.COMMUNITY_HEADERID);

        /** Footer ID */
        public static XPCommunityProperty FooterID = new XPCommunityProperty("FooterID", DalriliaIDLPropertyIDs.COMMUNITY_FOOTERID);

        #endregion Constants
    }
    #endregion XPCommunityProperty
}
