//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.document
{ 
   public class XPDocumentFolderAttribute
   {
      private string name;
      private int code;

      private XPDocumentFolderAttribute(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDocumentFolderAttribute[] properties = new XPDocumentFolderAttribute[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDocumentFolderAttribute parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDocumentFolderAttribute xpEnum, object nativeEnum)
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
      public static XPDocumentFolderAttribute LAST_MODIFIED = new XPDocumentFolderAttribute("LAST_MODIFIED", 1);
      public static XPDocumentFolderAttribute NAME = new XPDocumentFolderAttribute("NAME", 0);
      public static XPDocumentFolderAttribute NO_ORDER = new XPDocumentFolderAttribute("NO_ORDER", -1);
   }
}
