/*
 * Adapts IXPPortletManager to IPortletManager on top of ObjectManagerWrapper. Getting or creating
 * a portlet returns a new PortletWrapper, or null when the lower layer returns null. Deleting
 * forwards the ID. All three calls map malformed URLs to HttpException and split remote failures
 * between PortalException and SoapException. Get and create also turn XPNoSuchObjectException into
 * NoSuchObjectException.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class PortletManagerWrapper : ObjectManagerWrapper, IPortletManager {
    /// <summary>
    /// A typed reference to the same manager the base class receives, used for the portlet-specific
    /// calls.
    /// </summary>
    private com.dalrilia.remote.prc.xp.IXPPortletManager wrappedInterface;
    
    internal PortletManagerWrapper(com.dalrilia.remote.prc.xp.IXPPortletManager wrappedInterface) : base(wrappedInterface) {this.wrappedInterface = wrappedInterface;}
			
		internal object getUnderlyingObject() { return wrappedInterface; }

    public IPortlet GetPortletInstance(int portletID) {
      try{
        int _tmp_portletID = portletID;
        // Every call wraps the result anew, so repeated lookups of one ID yield distinct wrapper
        // objects.
        com.dalrilia.remote.prc.xp.IXPPortlet _tmp_retValue = wrappedInterface.getPortletInstance(_tmp_portletID);
        IPortlet _retValue = (_tmp_retValue == null) ? null : new PortletWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.remote.prc.xp.XPNoSuchObjectException e){
        throw new NoSuchObjectException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    /// <summary>
    /// The parent folder ID goes first and the template ID second. If the lower layer reports a
    /// missing object, the caller gets NoSuchObjectException carrying only the message, whichever
    /// ID caused it.
    /// </summary>
    public IPortlet CreatePortletInstance(int parentFolderID, int templateID) {
      try{
        int _tmp_parentFolderID = parentFolderID;
        int _tmp_templateID = templateID;
        com.dalrilia.remote.prc.xp.IXPPortlet _tmp_retValue = wrappedInterface.createPortletInstance(_tmp_parentFolderID, _tmp_templateID);
        IPortlet _retValue = (_tmp_retValue == null) ? null : new PortletWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.remote.prc.xp.XPNoSuchObjectException e){
        throw new NoSuchObjectException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    /// <summary>
    /// Unlike get and create, this method has no missing-object catch, so an
    /// XPNoSuchObjectException thrown here would pass through unmapped.
    /// </summary>
    public void DeletePortlet(int portletID) {
      try{
        int _tmp_portletID = portletID;
        wrappedInterface.deletePortlet(_tmp_portletID);
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        // Portal failures keep the inner exception as cause. Any other inner exception is cast to
        // SoapException, and a different type fails that cast with InvalidCastException.
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }
    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}
