//
// MessageFactoryGenerator version 9.3.5.0
namespace com.dalrilia.remote.prc.collaboration.discussion
{ 
    using com.dalrilia.remote.prc.collaboration.query;
   /// <summary>
   /// Sort order for discussion message queries: one XPDiscussionMessageAttribute plus the
   /// ascending flag held by XPQueryOrder.
   /// </summary>
   public class XPDiscussionMessageQueryOrder : XPQueryOrder
   {
      private XPDiscussionMessageAttribute attribute;

      /// <summary>
      /// Both values go through the virtual setters, so overrides of setAscending or setAttribute
      /// see them.
      /// </summary>
      public XPDiscussionMessageQueryOrder(XPDiscussionMessageAttribute attribute, bool ascending)
      {
          this.setAscending(ascending);
          this.setAttribute(attribute);
      }

      public virtual void setAttribute(XPDiscussionMessageAttribute attribute)
      {
         this.attribute = attribute;
      }
      public virtual XPDiscussionMessageAttribute getAttribute()
      {
         return this.attribute;
      }
    }
}
