/*
 * Defines the three role types, LEADER with code 0, MEMBER with 1 and GUEST with 2, as enum-style
 * constants. Each registers itself in a static array during type initialization, and parse scans
 * that array to turn a code into its constant. A static map set by mapXPToNative supplies
 * getNativeObject.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.security{
    public class XPRoleType { 
        private string name;
        private int code;
        private XPRoleType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        public static XPRoleType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPRoleType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Declared ahead of the constants and sized to their count of three, since static
        /// initializers run top to bottom and each constructor fills the next slot.
        /// </summary>
        private static XPRoleType[] properties = new XPRoleType[3];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPRoleType GUEST = new XPRoleType("GUEST", ( 2)) ; 
        public static XPRoleType LEADER = new XPRoleType("LEADER ", ( 0)) ; 
        public static XPRoleType MEMBER = new XPRoleType("MEMBER", ( 1)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
