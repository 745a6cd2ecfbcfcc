/*
 * Adapts IXPMyPagesManager to IMyPagesManager. GetMyPages forwards a user ID and wraps the
 * resulting query in an ObjectQueryWrapper.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class MyPagesManagerWrapper : IMyPagesManager {
    private com.dalrilia.remote.prc.xp.IXPMyPagesManager wrappedInterface;
    
    internal MyPagesManagerWrapper(com.dalrilia.remote.prc.xp.IXPMyPagesManager wrappedInterface){ this.wrappedInterface = wrappedInterface; }

		internal object getUnderlyingObject() { return wrappedInterface; }

    public IObjectQuery GetMyPages(int userID) {
      try{
        int _tmp_userID = userID;
        com.dalrilia.remote.prc.xp.IXPObjectQuery _tmp_retValue = wrappedInterface.GetMyPages(_tmp_userID);
        // A null query from below stays null instead of becoming a wrapper around null.
        IObjectQuery _retValue = (_tmp_retValue == null) ? null : new ObjectQueryWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        // A portal-side failure is rethrown as PortalException with the inner exception as its
        // cause. Any other inner exception is cast to SoapException and rethrown, and if it is not
        // one, the cast itself throws InvalidCastException.
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}
