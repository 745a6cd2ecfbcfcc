//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.calendar
{ 
   public class XPDateShiftType
   {
      private string name;
      private int code;

      private XPDateShiftType(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDateShiftType[] properties = new XPDateShiftType[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDateShiftType parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDateShiftType xpEnum, object nativeEnum)
      {
         xp2nativeMap.PutElement(xpEnum, nativeEnum);
      }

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

      // Do not edit below this point //
      private const int MAX_CLASS_INSTANCES = 4;
      public static XPDateShiftType NONE = new XPDateShiftType("NONE", 0);
      public static XPDateShiftType BY_DAY = new XPDateShiftType("BY_DAY", 1);
      public static XPDateShiftType BY_WEEK = new XPDateShiftType("BY_WEEK", 2);
      public static XPDateShiftType BY_MONTH = new XPDateShiftType("BY_MONTH", 3);
   }
}
