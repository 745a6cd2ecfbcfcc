/*
 * Defines the two member types, USER with code 10 and GROUP with code 11, as enum-style constants
 * that register themselves in a static array when the class initializes. parse maps a code back to
 * its constant. mapXPToNative and getNativeObject share one static map that ties each constant to
 * a native object.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.security{
    public class XPMemberType { 
        private string name;
        private int code;
        private XPMemberType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// parse(10) returns USER, parse(11) returns GROUP, and any other code returns null.
        /// </summary>
        public static XPMemberType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPMemberType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        private static XPMemberType[] properties = new XPMemberType[2];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPMemberType GROUP = new XPMemberType("GROUP", ( 11)) ; 
        public static XPMemberType USER = new XPMemberType("USER", ( 10)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
