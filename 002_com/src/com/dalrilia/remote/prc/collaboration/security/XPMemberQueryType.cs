/*
 * Enumerates the member query kinds as named constants with integer codes. Codes 1 to 3 are
 * community guests, members and managers, 10 and 11 are non-community users and groups, and 20 and
 * 21 are all users and all groups. Each constant registers itself in a static array during type
 * initialization, and parse turns a code back into its constant. A shared static map links each
 * constant to a native object registered through mapXPToNative.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.security{
    public class XPMemberQueryType { 
        private string name;
        private int code;
        private XPMemberQueryType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Scans all seven slots in declaration order: parse(2) returns COMMUNITY_MEMBERS, while an
        /// unlisted code such as 4 returns null.
        /// </summary>
        public static XPMemberQueryType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPMemberQueryType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Sized to exactly the seven constants and declared before them, because static
        /// initializers run in textual order and every constructor call writes the next slot.
        /// </summary>
        private static XPMemberQueryType[] properties = new XPMemberQueryType[7];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPMemberQueryType ALL_USERS = new XPMemberQueryType("ALL_USERS", ( 20)) ; 
        public static XPMemberQueryType ALL_GROUPS = new XPMemberQueryType("ALL_GROUPS", ( 21)) ; 
        public static XPMemberQueryType NON_COMMUNITY_USERS = new XPMemberQueryType("NON_COMMUNITY_USERS", ( 10)) ; 
        public static XPMemberQueryType NON_COMMUNITY_GROUPS = new XPMemberQueryType("NON_COMMUNITY_GROUPS", ( 11)) ; 
        public static XPMemberQueryType COMMUNITY_GUESTS = new XPMemberQueryType("COMMUNITY_GUESTS", ( 1)) ; 
        public static XPMemberQueryType COMMUNITY_MEMBERS = new XPMemberQueryType("COMMUNITY_MEMBERS", ( 2)) ; 
        public static XPMemberQueryType COMMUNITY_MANAGERS = new XPMemberQueryType("COMMUNITY_MANAGERS", ( 3)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
