//
// MessageFactoryGenerator version 9.3.5.0
namespace com.dalrilia.remote.prc.collaboration.query
{ 
   /// <summary>
   /// Base of the typed query orders, holding only the direction. isAscending is false until
   /// setAscending(true), as bools start false.
   /// </summary>
   public abstract class XPQueryOrder
   {
      private bool ascending;

      public XPQueryOrder()
      {
      }
      public virtual void setAscending(bool isAscending)
      {
         this.ascending = isAscending;
      }
      public virtual bool isAscending()
      {
         return this.ascending;
      }
    }
}
