//
// MessageFactoryGenerator version 9.3.5.0
namespace com.dalrilia.remote.prc.collaboration.document
{ 
    using com.dalrilia.remote.prc.collaboration.query;
   /// <summary>
   /// Sort order for document queries, pairing an XPDocumentAttribute with the ascending flag kept
   /// in XPQueryOrder.
   /// </summary>
   public class XPDocumentQueryOrder : XPQueryOrder
   {
      private XPDocumentAttribute attribute;

      /// <summary>
      /// Uses the virtual setters, so overrides of setAscending or setAttribute also run during
      /// construction.
      /// </summary>
      public XPDocumentQueryOrder(XPDocumentAttribute attribute, bool ascending)
      {
          this.setAscending(ascending);
          this.setAttribute(attribute);
      }

      public virtual void setAttribute(XPDocumentAttribute attribute)
      {
         this.attribute = attribute;
      }
      public virtual XPDocumentAttribute getAttribute()
      {
         return this.attribute;
      }
    }
}
