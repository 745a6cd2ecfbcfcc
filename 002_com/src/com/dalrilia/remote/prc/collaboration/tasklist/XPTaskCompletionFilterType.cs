/*
 * Defines the task completion filters ALL, PENDING, COMPLETED and OVERDUE, with codes 0 to 3, as
 * enum-style constants. Each registers itself in a static array as the class initializes, and
 * parse maps a code back to a constant through that array. mapXPToNative and getNativeObject share
 * a static map that links each constant to a native object.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskCompletionFilterType { 
        private string name;
        private int code;
        private XPTaskCompletionFilterType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Returns the first constant with the given code; parse(3) gives OVERDUE, and a code
        /// outside 0 to 3 gives null.
        /// </summary>
        public static XPTaskCompletionFilterType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskCompletionFilterType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        private static XPTaskCompletionFilterType[] properties = new XPTaskCompletionFilterType[4];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskCompletionFilterType ALL = new XPTaskCompletionFilterType("ALL", ( 0)) ; 
        public static XPTaskCompletionFilterType PENDING = new XPTaskCompletionFilterType("PENDING", ( 1)) ; 
        public static XPTaskCompletionFilterType COMPLETED = new XPTaskCompletionFilterType("COMPLETED", ( 2)) ; 
        public static XPTaskCompletionFilterType OVERDUE = new XPTaskCompletionFilterType("OVERDUE", ( 3)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
