//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.discussion
{ 
   public class XPDiscussionMessageStatusFilterType
   {
      private string name;
      private int code;

      private XPDiscussionMessageStatusFilterType(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDiscussionMessageStatusFilterType[] properties = new XPDiscussionMessageStatusFilterType[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDiscussionMessageStatusFilterType parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDiscussionMessageStatusFilterType xpEnum, object nativeEnum)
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
      public static XPDiscussionMessageStatusFilterType ALL = new XPDiscussionMessageStatusFilterType("ALL", 3);
      public static XPDiscussionMessageStatusFilterType APPROVED = new XPDiscussionMessageStatusFilterType("APPROVED", 1);
      public static XPDiscussionMessageStatusFilterType UNAPPROVED = new XPDiscussionMessageStatusFilterType("UNAPPROVED", 0);
   }
}
