//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.document
{ 
   public class XPDocumentFolderPermission
   {
      private string name;
      private int code;

      private XPDocumentFolderPermission(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDocumentFolderPermission[] properties = new XPDocumentFolderPermission[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDocumentFolderPermission parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDocumentFolderPermission xpEnum, object nativeEnum)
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
      private const int MAX_CLASS_INSTANCES = 6;
      public static XPDocumentFolderPermission COPY = new XPDocumentFolderPermission("COPY", 501);
      public static XPDocumentFolderPermission DELETE = new XPDocumentFolderPermission("DELETE", 506);
      public static XPDocumentFolderPermission EDIT = new XPDocumentFolderPermission("EDIT", 502);
      public static XPDocumentFolderPermission EDIT_SECURITY = new XPDocumentFolderPermission("EDIT_SECURITY", 508);
      public static XPDocumentFolderPermission INSERT_DOCUMENTS = new XPDocumentFolderPermission("INSERT_DOCUMENTS", 500);
      public static XPDocumentFolderPermission INSERT_SUBFOLDERS = new XPDocumentFolderPermission("INSERT_SUBFOLDERS", 503);
   }
}
