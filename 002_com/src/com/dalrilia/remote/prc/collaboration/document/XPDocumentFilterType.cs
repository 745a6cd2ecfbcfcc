//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.document
{ 
   public class XPDocumentFilterType
   {
      private string name;
      private int code;

      private XPDocumentFilterType(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDocumentFilterType[] properties = new XPDocumentFilterType[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDocumentFilterType parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDocumentFilterType xpEnum, object nativeEnum)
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
      private const int MAX_CLASS_INSTANCES = 3;
      public static XPDocumentFilterType ALL = new XPDocumentFilterType("ALL", 0);
      public static XPDocumentFilterType CHECKED_OUT_BY_CURRENT_USER = new XPDocumentFilterType("CHECKED_OUT_BY_CURRENT_USER", 1);
      public static XPDocumentFilterType LAST_CHECKED_IN_BY_CURRENT_USER = new XPDocumentFilterType("LAST_CHECKED_IN_BY_CURRENT_USER", 2);
   }
}
