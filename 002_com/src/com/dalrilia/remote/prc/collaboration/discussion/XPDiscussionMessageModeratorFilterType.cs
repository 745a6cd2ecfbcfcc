//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.discussion
{ 
   public class XPDiscussionMessageModeratorFilterType
   {
      private string name;
      private int code;

      private XPDiscussionMessageModeratorFilterType(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDiscussionMessageModeratorFilterType[] properties = new XPDiscussionMessageModeratorFilterType[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDiscussionMessageModeratorFilterType parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDiscussionMessageModeratorFilterType xpEnum, object nativeEnum)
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
      private const int MAX_CLASS_INSTANCES = 2;
      public static XPDiscussionMessageModeratorFilterType ALL = new XPDiscussionMessageModeratorFilterType("ALL", 0);
      public static XPDiscussionMessageModeratorFilterType USER_AS_MODERATOR = new XPDiscussionMessageModeratorFilterType("USER_AS_MODERATOR", 1);
   }
}
