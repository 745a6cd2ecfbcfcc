//
// MessageFactoryGenerator version 9.3.5.0

namespace com.dalrilia.remote.prc.collaboration.discussion
{ 
   public class XPDiscussionMessageAttribute
   {
      private string name;
      private int code;

      private XPDiscussionMessageAttribute(string name, int code)
      {
         this.name = name;
         this.code = code;
         properties[classCount] = this;
         classCount++;
      }

      static XPDiscussionMessageAttribute[] properties = new XPDiscussionMessageAttribute[MAX_CLASS_INSTANCES];
      static int classCount = 0;

      static com.dalrilia.openfoundation.util.XPHashtable xp2nativeMap = new com.dalrilia.openfoundation.util.XPHashtable();

      public static XPDiscussionMessageAttribute parse(int propID)
      {
         for (int i = 0; i < properties.Length; i++)
            if (properties[i].code == propID)
               return properties[i];

         return null;
      }

      public static void mapXPToNative(XPDiscussionMessageAttribute xpEnum, object nativeEnum)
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
      public static XPDiscussionMessageAttribute CREATED = new XPDiscussionMessageAttribute("CREATED", 6);
      public static XPDiscussionMessageAttribute LAST_POST = new XPDiscussionMessageAttribute("LAST_POST", 0);
      public static XPDiscussionMessageAttribute MODIFIED = new XPDiscussionMessageAttribute("MODIFIED", 3);
      public static XPDiscussionMessageAttribute PROJECT_NAME = new XPDiscussionMessageAttribute("PROJECT_NAME", 4);
      public static XPDiscussionMessageAttribute REPLIES = new XPDiscussionMessageAttribute("REPLIES", 2);
      public static XPDiscussionMessageAttribute USER_NAME = new XPDiscussionMessageAttribute("USER_NAME", 5);
   }
}
