//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.project
{ 
   public class XPProjectStatus
   {
      private string name;
      private int code;

      private XPProjectStatus(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPProjectStatus[] properties = new XPProjectStatus[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPProjectStatus parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPProjectStatus xpEnum, object nativeEnum)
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
      private const int MAX_CLASS_INSTANCES = 5;
      public static XPProjectStatus NOT_STARTED = new XPProjectStatus("NOT_STARTED", 0);
      public static XPProjectStatus TWENTY_FIVE_PERCENT_COMPLETED = new XPProjectStatus("TWENTY_FIVE_PERCENT_COMPLETED", 1);
      public static XPProjectStatus FIFTY_PERCENT_COMPLETED = new XPProjectStatus("FIFTY_PERCENT_COMPLETED", 2);
      public static XPProjectStatus SEVENTY_FIVE_PERCENT_COMPLETED = new XPProjectStatus("SEVENTY_FIVE_PERCENT_COMPLETED", 3);
      public static XPProjectStatus COMPLETED = new XPProjectStatus("COMPLETED", 4);
   }
}
