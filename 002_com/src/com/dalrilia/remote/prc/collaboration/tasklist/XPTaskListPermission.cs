/*
 * Defines ten task list permissions as enum-style constants with codes from 300 to 310, such as
 * CREATE_TASKS 300, EDIT 305 and UPDATE_STATUS 310. Every constant registers itself in a static
 * array as the class initializes, and parse maps a permission code back to its constant by
 * scanning the array. mapXPToNative and getNativeObject link each constant to a native object
 * through a static map.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskListPermission { 
        private string name;
        private int code;
        private XPTaskListPermission(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// parse(300) returns CREATE_TASKS; 307 has no constant and returns null, as does any code
        /// outside 300 to 310.
        /// </summary>
        public static XPTaskListPermission parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskListPermission xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Sized to the ten constants declared below it. Adding a permission means growing it too,
        /// or type initialization fails when a constructor writes past the end.
        /// </summary>
        private static XPTaskListPermission[] properties = new XPTaskListPermission[10];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskListPermission ASSIGN_OWNER = new XPTaskListPermission("ASSIGN_OWNER", ( 309)) ; 
        public static XPTaskListPermission ATTACH_LINKS = new XPTaskListPermission("ATTACH_LINKS", ( 302)) ; 
        public static XPTaskListPermission CLAIM_TASK = new XPTaskListPermission("CLAIM_TASK", ( 301)) ; 
        public static XPTaskListPermission COPY = new XPTaskListPermission("COPY", ( 306)) ; 
        public static XPTaskListPermission CREATE = new XPTaskListPermission("CREATE", ( 303)) ; 
        public static XPTaskListPermission CREATE_TASKS = new XPTaskListPermission("CREATE_TASKS", ( 300)) ; 
        public static XPTaskListPermission DELETE = new XPTaskListPermission("DELETE", ( 304)) ; 
        public static XPTaskListPermission EDIT = new XPTaskListPermission("EDIT", ( 305)) ; 
        public static XPTaskListPermission EDIT_SECURITY = new XPTaskListPermission("EDIT_SECURITY", ( 308)) ; 
        public static XPTaskListPermission UPDATE_STATUS = new XPTaskListPermission("UPDATE_STATUS", ( 310)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
