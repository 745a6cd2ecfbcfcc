//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.project
{ 
   public class XPProjectPermission
   {
      private string name;
      private int code;

      private XPProjectPermission(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPProjectPermission[] properties = new XPProjectPermission[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPProjectPermission parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPProjectPermission xpEnum, object nativeEnum)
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
      public static XPProjectPermission DELETE = new XPProjectPermission("DELETE", 103);
      public static XPProjectPermission EDIT = new XPProjectPermission("EDIT", 104);
      public static XPProjectPermission EDIT_SECURITY = new XPProjectPermission("EDIT_SECURITY", 105);
   }
}
