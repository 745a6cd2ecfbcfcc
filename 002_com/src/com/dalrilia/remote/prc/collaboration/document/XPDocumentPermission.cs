//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.document
{ 
   public class XPDocumentPermission
   {
      private string name;
      private int code;

      private XPDocumentPermission(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDocumentPermission[] properties = new XPDocumentPermission[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDocumentPermission parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDocumentPermission xpEnum, object nativeEnum)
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
      public static XPDocumentPermission ATTACH_LINKS = new XPDocumentPermission("ATTACH_LINKS", 401);
      public static XPDocumentPermission CHECK_OUT = new XPDocumentPermission("CHECK_OUT ", 400);
      public static XPDocumentPermission COPY = new XPDocumentPermission("COPY", 402);
      public static XPDocumentPermission DELETE = new XPDocumentPermission("DELETE", 407);
      public static XPDocumentPermission EDIT = new XPDocumentPermission("EDIT", 403);
      public static XPDocumentPermission EDIT_SECURITY = new XPDocumentPermission("EDIT_SECURITY", 409);
   }
}
