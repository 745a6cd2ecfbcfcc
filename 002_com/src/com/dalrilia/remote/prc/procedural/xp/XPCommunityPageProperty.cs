using System;

namespace com.dalrilia.remote.prc.procedural.xp
{
    #region XPCommunityPageProperty

    /// <summary>
    /// XPCommunityPageProperty contains the property constants used to ask the
    /// back end to return specific property information for a CommunityPage.
    /// </summary>
    public class XPCommunityPageProperty : XPObjectProperty
    {
        #region Static Constants

        /** PropID Holder */
        private static XPCommunityPageProperty[] properties = new XPCommunityPageProperty[1];

        /** Count for PropID Holder */
        private static int classCount = 0;

        #region getter
        /// <summary> Returns property value corresponding to specified ID. </summary>
        /// <param name="propID">propertyID to parse.
        /// </param>
        /// <returns> value corresponding to specified Query ID.
        /// </returns>
        static new public XPObjectProperty parse(int propID)
        {
            // The single slot holds PageID. Any other ID falls through to the generic lookup.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] != null && properties[i].toInteger() == propID)
                    return properties[i];
            }
            return XPObjectProperty.parse(propID);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Construct a new XPCommunityPageProperty object.
        /// </summary>
        private XPCommunityPageProperty(System.String name, int code)
            : base(name, code)
        {
            // The holder has room for exactly one constant. A second one would overflow the array.
            properties[classCount++] = this;
        }

        #endregion Constructor


        /** The pageid of the object in the repository */
        public static XPCommunityPageProperty PageID = new XPCommunityPageProperty("PageID", DalriliaIDLPropertyIDs.PAGES_PAGEID);

        #endregion Static Constants
    }
    #endregion XPCommunityPageProperty
}
