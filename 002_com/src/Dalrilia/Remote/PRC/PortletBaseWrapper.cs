/*
 * Adapts IXPPortletBase to IPortletBase, extending ObjectWrapper with alignment, web service ID,
 * admin settings and gateway links. It keeps its own typed reference to the object the base class
 * also holds. Most calls beyond alignment map malformed URLs to HttpException. The admin-setting
 * and gateway calls also split remote failures between PortalException and SoapException.
 * AddAdminSetting also turns a rejected argument into ArgumentException.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class PortletBaseWrapper : ObjectWrapper, IPortletBase {
    private com.dalrilia.remote.prc.xp.IXPPortletBase wrappedInterface;
    
    internal PortletBaseWrapper(com.dalrilia.remote.prc.xp.IXPPortletBase wrappedInterface) : base(wrappedInterface) {this.wrappedInterface = wrappedInterface;}
		
		/// <summary>
		/// Hides ObjectWrapper.getUnderlyingObject. Both versions return the same object, so the
		/// result does not depend on the static type used to call it.
		/// </summary>
		internal object getUnderlyingObject() { return wrappedInterface; }

    public void SetAlignment(Alignment align) {
      // The Alignment value crosses by its integer, so its members must share numeric codes with
      // XPAlignment. Nothing is caught around the parse.
      com.dalrilia.remote.prc.xp.XPAlignment _tmp_align = com.dalrilia.remote.prc.xp.XPAlignment.parse((int)align);
      wrappedInterface.setAlignment(_tmp_align);
    }

    public Alignment GetAlignment() {
      com.dalrilia.remote.prc.xp.XPAlignment _tmp_retValue = wrappedInterface.getAlignment();
      // The reverse direction uses a plain cast. An unknown code gives an unnamed Alignment value
      // rather than an exception.
      Alignment _retValue = (Alignment)_tmp_retValue.toInteger();
      return _retValue;
    }

    /// <summary>
    /// Only the malformed-URL case is mapped. Any other exception from getWebServiceID passes
    /// through unmapped.
    /// </summary>
    public int GetWebServiceID() {
      try{
        int _tmp_retValue = wrappedInterface.getWebServiceID();
        int _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }
    }

    /// <summary>
    /// Of the three mappings, a rejected name or value surfaces as System.ArgumentException
    /// carrying only the original message.
    /// </summary>
    public void AddAdminSetting(string name, string value) {
      try{
        string _tmp_name = name;
        string _tmp_value = value;
        wrappedInterface.addAdminSetting(_tmp_name, _tmp_value);
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage());
      }
    }

    public void RemoveAdminSetting(string name) {
      try{
        string _tmp_name = name;
        wrappedInterface.removeAdminSetting(_tmp_name);
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public System.Collections.IEnumerator GetAdminSettingNames() {
      try{
        com.dalrilia.openfoundation.util.IXPEnumerator _tmp_retValue = wrappedInterface.getAdminSettingNames();
        // The enumerator is wrapped without a null check, and each call creates a new wrapper.
        System.Collections.IEnumerator _retValue = new com.dalrilia.openfoundation.extension.XPEnumeratorWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public string GetAdminSetting(string name) {
      try{
        string _tmp_name = name;
        string _tmp_retValue = wrappedInterface.getAdminSetting(_tmp_name);
        return _tmp_retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    /// <summary>
    /// The community ID and URL are forwarded in that order. The link string comes back unchanged.
    /// </summary>
    public string CreateGatewayLink(int communityID, string URL) {
      try{
        int _tmp_communityID = communityID;
        string _tmp_URL = URL;
        string _tmp_retValue = wrappedInterface.createGatewayLink(_tmp_communityID, _tmp_URL);
        string _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}
