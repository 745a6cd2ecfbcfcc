/*
 * Fixed set of member types, GROUP with code 11 and USER with code 10, built as static instances
 * that register themselves in an array for lookup by code. A static map filled by mapXPToNative
 * links each instance to the native value getNativeObject returns.
 */
namespace com.dalrilia.remote.prc.content.security
{
    using com.dalrilia.openfoundation.util;
    using com.dalrilia.remote.prc.content.property;

    public class XPMemberType
    {



        // holds all the fields in this class.
        private static XPMemberType[] properties = new XPMemberType[2];

        // index to the array above for filling the array.
        private static int classCount = 0;

        private static XPHashtable xp2nativeMap = new XPHashtable();


        // Public Member Types
        public static XPMemberType GROUP = new XPMemberType("GROUP", 11);
        public static XPMemberType USER = new XPMemberType("USER", 10);


        private string name;
        private int code;

        /// <summary>
        /// Static fields initialize in textual order, so the array and counter above exist before
        /// GROUP and USER run this; the array length must equal the instance count, or this
        /// overflows or parse meets a null slot.
        /// </summary>
        private XPMemberType(string name, int code)
        {
            this.name = name;
            this.code = code;
            properties[classCount] = this;
            classCount++;
        }

        /// <summary>
        /// Linear search by code: parse(10) returns USER, parse(11) GROUP, and any other code null.
        /// </summary>
        public static XPMemberType parse(int propID)
        {
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].code == propID)
                    return properties[i];
            }
            return null;
        }

        public static void mapXPToNative(XPMemberType xpEnum, object nativeEnum)
        {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        /// <summary>
        /// Get the native enum instance mapped to this enum instance.
        /// </summary>
        public virtual object getNativeObject()
        {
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
