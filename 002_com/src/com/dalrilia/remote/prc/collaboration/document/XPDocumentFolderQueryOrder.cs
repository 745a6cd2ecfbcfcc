//
// MessageFactoryGenerator version 9.3.5.0
namespace com.dalrilia.remote.prc.collaboration.document
{ 
    using com.dalrilia.remote.prc.collaboration.query;
   /// <summary>
   /// Sort order for document folder queries, pairing an XPDocumentFolderAttribute with the base
   /// class's ascending flag.
   /// </summary>
   public class XPDocumentFolderQueryOrder : XPQueryOrder
   {
      private XPDocumentFolderAttribute attribute;

      /// <summary>
      /// Goes through the virtual setters, so a subclass overriding either one sees the
      /// constructor's values.
      /// </summary>
      public XPDocumentFolderQueryOrder(XPDocumentFolderAttribute attribute, bool ascending)
      {
          this.setAscending(ascending);
          this.setAttribute(attribute);
      }

      public virtual void setAttribute(XPDocumentFolderAttribute attribute)
      {
         this.attribute = attribute;
      }
      public virtual XPDocumentFolderAttribute getAttribute()
      {
         return this.attribute;
      }
    }
}
