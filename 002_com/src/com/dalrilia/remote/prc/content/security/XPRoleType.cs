/*
 * Fixed set of seven role types, NOACCESS through ADMINISTRATOR with codes 11 to 17 in declaration
 * order, each a static instance registered in an array for lookup by code. mapXPToNative links an
 * instance to a native value in a static map that getNativeObject reads; parse turns a code back
 * into its instance.
 */
namespace com.dalrilia.remote.prc.content.security
{
    using com.dalrilia.openfoundation.util;

    public class XPRoleType
    {


        // holds all the fields in this class.
        private static XPRoleType[] properties = new XPRoleType[7];

        // index to the array above for filling the array.
        private static int classCount = 0;

        private static XPHashtable xp2nativeMap = new XPHashtable();


        // Public Role Types
        public static XPRoleType NOACCESS = new XPRoleType("NOACCESS", 11);
        public static XPRoleType SUBMITTER = new XPRoleType("SUBMITTER", 12);
        public static XPRoleType CONTRIBUTOR = new XPRoleType("CONTRIBUTOR", 13);
        public static XPRoleType EDITOR = new XPRoleType("EDITOR", 14);
        public static XPRoleType PRODUCER = new XPRoleType("PRODUCER", 15);
        public static XPRoleType FOLDER_ADMINISTRATOR = new XPRoleType("FOLDER_ADMINISTRATOR", 16);
        public static XPRoleType ADMINISTRATOR = new XPRoleType("ADMINISTRATOR", 17);


        private string name;
        private int code;

        /// <summary>
        /// Static initializers run top to bottom, so the seven-slot array and the counter are ready
        /// before NOACCESS is built; each instance takes the next slot, and the array length must
        /// stay equal to the instance count.
        /// </summary>
        private XPRoleType(string name, int code)
        {
            this.name = name;
            this.code = code;
            properties[classCount] = this;
            classCount++;
        }

        /// <summary>
        /// Scans in declaration order: parse(14) returns EDITOR, and a code outside 11 to 17
        /// returns null.
        /// </summary>
        public static XPRoleType parse(int propID)
        {
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].code == propID)
                    return properties[i];
            }
            return null;
        }

        public static void mapXPToNative(XPRoleType xpEnum, object nativeEnum)
        {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        /// <summary>
        /// Get the native enum instance mapped to this enum instance.
        /// </summary>
        public virtual object getNativeObject()
        {
            // Returns what mapXPToNative stored for this instance; EnumMapInitializer stores a
            // value for all seven.
            return xp2nativeMap.GetElement(this);
        }

        public override string ToString()
        {
            return name;
        }

        public virtual int intValue()
        {
            return code;
        }
    }
}
