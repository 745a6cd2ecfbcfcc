//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.discussion
{ 
   public class XPDiscussionPermission
   {
      private string name;
      private int code;

      private XPDiscussionPermission(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDiscussionPermission[] properties = new XPDiscussionPermission[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDiscussionPermission parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDiscussionPermission xpEnum, object nativeEnum)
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
      public static XPDiscussionPermission ATTACH_LINKS = new XPDiscussionPermission("ATTACH_LINKS", 206);
      public static XPDiscussionPermission CREATE = new XPDiscussionPermission("CREATE ", 201);
      public static XPDiscussionPermission DELETE = new XPDiscussionPermission("DELETE", 202);
      public static XPDiscussionPermission EDIT = new XPDiscussionPermission("EDIT", 203);
      public static XPDiscussionPermission EDIT_SECURITY = new XPDiscussionPermission("EDIT_SECURITY", 207);
      public static XPDiscussionPermission POST = new XPDiscussionPermission("POST", 200);
   }
}
