/*
 * Names the task attributes that XPTaskQueryOrder sorts by, each an enum-style constant with an
 * integer code: NAME 0, STATUS 2, START_DATE 3, DUE_DATE 4, ASSIGNED_NAME 5 and ORDER 6. Constants
 * register themselves in a static array during type initialization, and parse scans it to map a
 * code back. getNativeObject reads the native counterpart stored by mapXPToNative.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskAttribute { 
        private string name;
        private int code;
        private XPTaskAttribute(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Code 1 has no constant, so parse(1) returns null, while parse(6) returns ORDER.
        /// </summary>
        public static XPTaskAttribute parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskAttribute xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Holds exactly the six constants, so it must be declared before them and grown whenever
        /// one is added, or the constructor writes past its end.
        /// </summary>
        private static XPTaskAttribute[] properties = new XPTaskAttribute[6];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskAttribute ASSIGNED_NAME = new XPTaskAttribute("ASSIGNED_NAME", ( 5)) ; 
        public static XPTaskAttribute DUE_DATE = new XPTaskAttribute("DUE_DATE", ( 4)) ; 
        public static XPTaskAttribute NAME = new XPTaskAttribute("NAME", ( 0)) ; 
        public static XPTaskAttribute ORDER = new XPTaskAttribute("ORDER", ( 6)) ; 
        public static XPTaskAttribute START_DATE = new XPTaskAttribute("START_DATE", ( 3)) ; 
        public static XPTaskAttribute STATUS = new XPTaskAttribute("STATUS", ( 2)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
