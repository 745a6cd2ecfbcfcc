/*
 * Defines the task list completion filters ALL, PENDING, COMPLETED and OVERDUE, coded 0 to 3, as
 * enum-style constants. They are kept separate from the task completion filters even though the
 * codes match. Each constant registers itself in a static array during type initialization, and
 * parse turns a code back into a constant through that array. A static map filled by mapXPToNative
 * gives getNativeObject its result.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskListCompletionFilterType { 
        private string name;
        private int code;
        private XPTaskListCompletionFilterType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        public static XPTaskListCompletionFilterType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskListCompletionFilterType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Declared before the constants and sized to their count of four, because static
        /// initializers run in textual order and each constructor call fills the next slot.
        /// </summary>
        private static XPTaskListCompletionFilterType[] properties = new XPTaskListCompletionFilterType[4];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskListCompletionFilterType ALL = new XPTaskListCompletionFilterType("ALL", ( 0)) ; 
        public static XPTaskListCompletionFilterType PENDING = new XPTaskListCompletionFilterType("PENDING", ( 1)) ; 
        public static XPTaskListCompletionFilterType COMPLETED = new XPTaskListCompletionFilterType("COMPLETED", ( 2)) ; 
        public static XPTaskListCompletionFilterType OVERDUE = new XPTaskListCompletionFilterType("OVERDUE", ( 3)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
