/*
 * Defines the task assignment filters ALL, code 0, and UNASSIGNED, code 2, as enum-style constants
 * registered in a static array as the class initializes. parse maps a code back to its constant by
 * scanning that array. A static map filled by mapXPToNative lets getNativeObject return a native
 * counterpart for each.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskAssignedToFilterType { 
        private string name;
        private int code;
        private XPTaskAssignedToFilterType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// No constant has code 1, so parse(1) returns null, as does any code other than 0 or 2.
        /// </summary>
        public static XPTaskAssignedToFilterType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskAssignedToFilterType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        private static XPTaskAssignedToFilterType[] properties = new XPTaskAssignedToFilterType[2];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskAssignedToFilterType ALL = new XPTaskAssignedToFilterType("ALL", ( 0)) ; 
        public static XPTaskAssignedToFilterType UNASSIGNED = new XPTaskAssignedToFilterType("UNASSIGNED", ( 2)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
