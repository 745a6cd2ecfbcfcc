using System;

namespace com.dalrilia.remote.prc.procedural.xp
{
    /// <summary>
    /// Access the PropertyIDs used for sending queries.
    /// 
    /// <br>
    /// Combining such bitwise flags represents a union of card
    /// properties.
    /// <br>
    /// 
    /// <p>
    /// Card properties can be retrieved by setting the appropriate
    /// bitwise property flags in the getPropertyID or
    /// getObjectProperties methods then referring to the
    /// XPValueList that is returned with been set to index zero
    /// for the enumerated card specific properties and index one for
    /// the generic object properties.
    /// </summary>
    public class XPObjectProperty
    {

        /// <summary>
        /// There are 12 slots for the 12 generic constants below. Only exact XPObjectProperty
        /// instances are stored here; subclass instances are not.
        /// </summary>
        private static XPObjectProperty[] properties = new XPObjectProperty[12];
        private static int classCount = 0;

        private String name;
        private int code;


        #region Constructor

        /// <summary>
        /// Construct a new XPObjectProperty object.
        /// </summary>
        protected XPObjectProperty(System.String name, int code)
            : base()
        {
            this.name = name;
            this.code = code;

            // Subclasses keep their own holders. The exact type check keeps them out of this
            // shared array.
            if (this.GetType().Equals(typeof(XPObjectProperty)))
            {
                properties[classCount++] = this;
            }
        }

        #endregion Constructor

        #region Static Methods

        /// <summary>
        /// parse the property into a known property or a default object property.
        /// </summary>
        /// <param name="propID"> propertyID to parse.
        /// @return XPObjectProperty parsed type.
        /// </param>
        public static XPObjectProperty parse(int propID)
        {
            // There is no null check, so every slot must be filled. A code with no match returns
            // null.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].code == propID)
                    return properties[i];
            }
            return null;
        }

        /// <summary>
        /// parse the property into a known property of the given class or a default object property.
        /// </summary>
        /// <param name="propID"> propertyID to parse.</param>
        /// <param name="classID"> ClassID of the object the property belongs to.
        /// @return XPObjectProperty parsed type.
        /// </param>
        public static XPObjectProperty parse(int propID, int classID)
        {
            // These class IDs choose the property table that matches the object's class. The same
            // bit means different properties in different classes.
            switch (classID)
            {
                case 1:
                    return XPUserProperty.parse(propID);
                case 2:
                    return XPUserGroupProperty.parse(propID);
                case 3:
                    return XPAuthSourceProperty.parse(propID);
                case 7:
                    return XPProfileSourceProperty.parse(propID);
                case 17:
                    return XPDocumentFolderProperty.parse(propID);
                case 18:
                    return XPDocumentProperty.parse(propID);
                case 32:
                    return XPFilterProperty.parse(propID);
                case 35:
                    return XPDataSourceProperty.parse(propID);
                case 36:
                    return XPPropertyProperty.parse(propID);
                case 37:
                    return XPDocumentTypeProperty.parse(propID);
                case 38:
                    return XPCrawlerProperty.parse(propID);
                case 43:
                    return XPPortletProperty.parse(propID);
                case 46:
                    return XPFederatedPortalProperty.parse(propID);
                case 47:
                    return XPWebServiceProperty.parse(propID);
                case 48:
                    return XPRemoteServerProperty.parse(propID);
                case 53:
                    return XPUserInterfaceProperty.parse(propID);
                case 54:
                    return XPCommunityTemplateProperty.parse(propID);
                case 56:
                    return XPPageTemplateProperty.parse(propID);
                case 58:
                    return XPExternalOperationProperty.parse(propID);
                case 61:
                    return XPPortletTemplateProperty.parse(propID);
                case 256:
                    return XPJobProperty.parse(propID);
                case 512:
                    return XPCommunityProperty.parse(propID);
                case 513:
                    return XPMyPageProperty.parse(propID);
                case 514:
                    return XPCommunityPageProperty.parse(propID);
                default:
                    // Unlisted class IDs resolve only against the generic properties.
                    return parse(propID);
            }
        }

        /// <summary>
        /// Return the String representation of this object
        /// </summary>
        /// <returns>String representation of the PropID
        /// </returns>
        public override String ToString()
        {
            return name;
        }

        /// <summary>
        /// Return the Integer representation of this object
        /// </summary>
        public virtual int toInteger()
        {
            return code;
        }

        #endregion Static Methods

        #region XPObjectProperty Constants

        /** ObjectID */
        public static XPObjectProperty ObjectID = new XPObjectProperty("ObjectID", DalriliaIDLPropertyIDs.OBJECTID);
        /** ClassID */
        public static XPObjectProperty ClassID = new XPObjectProperty("ClassID", DalriliaIDLPropertyIDs.CLASSID);
        /** OwnerID */
        public static XPObjectProperty OwnerID = new XPObjectProperty("OwnerID", DalriliaIDLPropertyIDs.OWNERID);
        /** IsLocalized */
        public static XPObjectProperty IsLocalized = new XPObjectProperty("IsLocalized", DalriliaIDLPropertyIDs.ISLOCALIZED);
        /** Name */
        public static XPObjectProperty Name = new XPObjectProperty("Name", DalriliaIDLPropertyIDs.NAME);
        /** Description */
        public static XPObjectProperty Description = new XPObjectProperty("Description", DalriliaIDLPropertyIDs.DESCRIPTION);
        /** Created */
        public static XPObjectProperty Created = new XPObjectProperty("Created", DalriliaIDLPropertyIDs.CREATED);
        /** LastModified */
        public static XPObjectProperty LastModified = new XPObjectProperty("LastModified", DalriliaIDLPropertyIDs.LASTMODIFIED);

        /** Language */
        public static XPObjectProperty Language = new XPObjectProperty("Language", DalriliaIDLPropertyIDs.LANG);
        /** UUID */
        public static XPObjectProperty UUID = new XPObjectProperty("UUID", DalriliaIDLPropertyIDs.UUID);
        /** FolderID */
        public static XPObjectProperty FolderID = new XPObjectProperty("FolderID", DalriliaIDLPropertyIDs.FOLDERID);
        /** LastModifiedBy */
        public static XPObjectProperty LastModifiedBy = new XPObjectProperty("LastModifiedBy", DalriliaIDLPropertyIDs.LASTMODIFIEDBY);

        #endregion XPObjectProperty Constants

        /// <summary>
        /// Returns an integer with all properties listed in properties bitwise OR'd together
        /// </summary>
        public static int toInteger(XPObjectProperty[] properties)
        {
            // The codes are combined into one query mask. For example, ObjectID|Name gives 0x11.
            // An empty array gives 0, and duplicate codes do not change the result.
            int output = 0;
            for (int i = 0; i < properties.Length; i++)
                output |= properties[i].code;
            return output;
        }
    }
}
