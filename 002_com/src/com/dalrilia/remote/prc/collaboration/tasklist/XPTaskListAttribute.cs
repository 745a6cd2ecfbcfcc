/*
 * Names the task list attributes that XPTaskListQueryOrder sorts by, each an enum-style constant
 * with a code: NAME 0, STATUS 2, START_DATE 3 and DUE_DATE 4. Constants add themselves to a static
 * array during type initialization, and parse scans that array to turn a code into a constant. A
 * static map set through mapXPToNative backs getNativeObject.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskListAttribute { 
        private string name;
        private int code;
        private XPTaskListAttribute(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Code 1 and any code above 4 have no constant, so parse returns null for them.
        /// </summary>
        public static XPTaskListAttribute parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskListAttribute xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Four slots, one per constant, declared first so the constructors have somewhere to
        /// register.
        /// </summary>
        private static XPTaskListAttribute[] properties = new XPTaskListAttribute[4];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskListAttribute DUE_DATE = new XPTaskListAttribute("DUE_DATE", ( 4)) ; 
        public static XPTaskListAttribute NAME = new XPTaskListAttribute("NAME", ( 0)) ; 
        public static XPTaskListAttribute START_DATE = new XPTaskListAttribute("START_DATE", ( 3)) ; 
        public static XPTaskListAttribute STATUS = new XPTaskListAttribute("STATUS", ( 2)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
