//
// MessageFactoryGenerator version 9.3.5.0
namespace com.dalrilia.remote.prc.collaboration.project
{ 
    using com.dalrilia.remote.prc.collaboration.query;
   /// <summary>
   /// Sort order for project queries, pairing an XPProjectAttribute with the base class's ascending
   /// flag.
   /// </summary>
   public class XPProjectQueryOrder : XPQueryOrder
   {
      private XPProjectAttribute attribute;

      public XPProjectQueryOrder(XPProjectAttribute attribute, bool ascending)
      {
         // The field is assigned directly, not through setAttribute, so an override of
         // setAttribute does not run during construction.
         this.attribute = attribute;
          this.setAscending(ascending);
      }

      public virtual void setAttribute(XPProjectAttribute attribute)
      {
         this.attribute = attribute;
      }
      public virtual XPProjectAttribute getAttribute()
      {
         return this.attribute;
      }
    }
}
