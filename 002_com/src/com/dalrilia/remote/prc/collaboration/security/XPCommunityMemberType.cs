//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.security
{ 
   public class XPCommunityMemberType
   {
      private string name;
      private int code;

      private XPCommunityMemberType(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPCommunityMemberType[] properties = new XPCommunityMemberType[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPCommunityMemberType parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPCommunityMemberType xpEnum, object nativeEnum)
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
      public static XPCommunityMemberType COMMUNITY_GUEST = new XPCommunityMemberType("COMMUNITY_GUEST", 1);
      public static XPCommunityMemberType COMMUNITY_MEMBER = new XPCommunityMemberType("COMMUNITY_MEMBER", 2);
      public static XPCommunityMemberType COMMUNITY_MANAGER = new XPCommunityMemberType("COMMUNITY_MANAGER", 3);
   }
}
