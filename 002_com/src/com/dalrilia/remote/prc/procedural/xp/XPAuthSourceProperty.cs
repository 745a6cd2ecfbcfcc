using System;

namespace com.dalrilia.remote.prc.procedural.xp
{
    #region XPAuthSourceProperty

    /// <summary>
    /// Access the PropertyIDs used for sending XPAuthSources.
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
    public class XPAuthSourceProperty : XPObjectProperty
    {

        /** PropID Holder */
        private static XPAuthSourceProperty[] properties = new XPAuthSourceProperty[11];

        /** Count for PropID Holder */
        private static int classCount = 0;


        #region Constructor

        /// <summary>
        /// Construct a new XPAuthSourceProperty object.
        /// </summary>
        private XPAuthSourceProperty(System.String name, int code)
            : base(name, code)
        {
            // Each constant adds itself to the fixed holder in the order it is declared. The
            // holder has 11 slots for the 11 constants below, so adding a constant means enlarging
            // the array.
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
            // The search goes through this class's own codes first, skipping empty slots. If
            // nothing matches, it falls back to the generic object properties, which can return
            // null.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] != null && properties[i].toInteger() == propID)
                    return properties[i];
            }
            // Generic IDs such as ObjectID resolve here, because their bits lie in the low 16 bits
            // the subclasses do not redefine.
            return XPObjectProperty.parse(propID);
        }

        #endregion Static Methods

        #region XPAuthSource Constants

        /** ImageUUID */
        public static XPAuthSourceProperty ImageUUID = new XPAuthSourceProperty("ImageUUID", DalriliaIDLPropertyIDs.IMAGEUUID);
        /** Provider ClassID */
        public static XPAuthSourceProperty ProviderClassID = new XPAuthSourceProperty("ProviderClassID", DalriliaIDLPropertyIDs.AUTHSOURCE_PROVIDER);
        /** ServerAddress */
        public static XPAuthSourceProperty ServerAddress = new XPAuthSourceProperty("ServerAddress", DalriliaIDLPropertyIDs.AUTHSOURCE_SERVERADDRESSS);
        /** ConfigInfo */
        public static XPAuthSourceProperty ConfigInfo = new XPAuthSourceProperty("ConfigInfo", DalriliaIDLPropertyIDs.AUTHSOURCE_CONFIGINFO);
        /** AuthType */
        public static XPAuthSourceProperty AuthType = new XPAuthSourceProperty("AuthType", DalriliaIDLPropertyIDs.AUTHSOURCE_AUTHTYPE);
        /** SyncType */
        public static XPAuthSourceProperty SyncType = new XPAuthSourceProperty("SyncType", DalriliaIDLPropertyIDs.AUTHSOURCE_SYNCTYPE);
        /** PrefixString */
        public static XPAuthSourceProperty PrefixString = new XPAuthSourceProperty("PrefixString", DalriliaIDLPropertyIDs.AUTHSOURCE_PREFIXSTRING);
        /** EveryoneGroup */
        public static XPAuthSourceProperty EveryoneGroup = new XPAuthSourceProperty("EveryoneGroup", DalriliaIDLPropertyIDs.AUTHSOURCE_EVERYONEGROUP);
        /** AuthPartner */
        public static XPAuthSourceProperty AuthPartner = new XPAuthSourceProperty("AuthPartner", DalriliaIDLPropertyIDs.AUTHSOURCE_AUTHPARTNER);
        /** SupportsSync */
        public static XPAuthSourceProperty SupportsSync = new XPAuthSourceProperty("SupportsSync", DalriliaIDLPropertyIDs.AUTHSOURCE_SUPPORTSSYNC);
        /** WebServiceID */
        public static XPAuthSourceProperty WebServiceID = new XPAuthSourceProperty("WebServiceID", DalriliaIDLPropertyIDs.AUTHSOURCE_WEBSERVICEID);

        #endregion XPAuthSource Constants
    }
    #endregion XPAuthSourceProperty
}
