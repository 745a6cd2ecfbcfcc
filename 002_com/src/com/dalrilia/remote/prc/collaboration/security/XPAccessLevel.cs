//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.security
{ 
   public class XPAccessLevel
   {
      private string name;
      private int code;

      private XPAccessLevel(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPAccessLevel[] properties = new XPAccessLevel[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPAccessLevel parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPAccessLevel xpEnum, object nativeEnum)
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
      public static XPAccessLevel NONE = new XPAccessLevel("NONE", 0);
      public static XPAccessLevel READ = new XPAccessLevel("READ", 1);
      public static XPAccessLevel WRITE = new XPAccessLevel("WRITE", 2);
      public static XPAccessLevel EDIT = new XPAccessLevel("EDIT", 3);
      public static XPAccessLevel ADMIN = new XPAccessLevel("ADMIN", 4);
   }
}
