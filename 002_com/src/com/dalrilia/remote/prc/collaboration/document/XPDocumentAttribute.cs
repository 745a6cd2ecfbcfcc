//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.document
{ 
   public class XPDocumentAttribute
   {
      private string name;
      private int code;

      private XPDocumentAttribute(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDocumentAttribute[] properties = new XPDocumentAttribute[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDocumentAttribute parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDocumentAttribute xpEnum, object nativeEnum)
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
      private const int MAX_CLASS_INSTANCES = 11;
      public static XPDocumentAttribute AUTHOR = new XPDocumentAttribute("AUTHOR", 3);
      public static XPDocumentAttribute CHECK_OUT_USERNAME = new XPDocumentAttribute("CHECK_OUT_USERNAME", 5);
      public static XPDocumentAttribute CURRENT_TIMESTAMP = new XPDocumentAttribute("CURRENT_TIMESTAMP", 7);
      public static XPDocumentAttribute DOCUMENT_TYPE = new XPDocumentAttribute("DOCUMENT_TYPE", 2);
      public static XPDocumentAttribute LAST_CHECK_IN_USERNAME = new XPDocumentAttribute("LAST_CHECK_IN_USERNAME", 6);
      public static XPDocumentAttribute LAST_MODIFIED = new XPDocumentAttribute("LAST_MODIFIED", 1);
      public static XPDocumentAttribute NAME = new XPDocumentAttribute("NAME", 0);
      public static XPDocumentAttribute NO_ORDER = new XPDocumentAttribute("NO_ORDER", -1);
      public static XPDocumentAttribute NUM_BYTES = new XPDocumentAttribute("NUM_BYTES", 4);
      public static XPDocumentAttribute PARENT_FOLDER_ID = new XPDocumentAttribute("PARENT_FOLDER_ID", 9);
      public static XPDocumentAttribute PROJECT_ID = new XPDocumentAttribute("PROJECT_ID", 8);
   }
}
