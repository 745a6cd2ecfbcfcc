/*
 * Adapts IXPObject to IObject and serves as the base of PortletBaseWrapper. The name and
 * description accessors and GetParentFolderID forward without any exception mapping. GetID turns
 * an illegal-state failure into InvalidOperationException. Save maps malformed URLs, illegal state
 * and remote failures before returning the underlying int result.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class ObjectWrapper : IObject {
    com.dalrilia.remote.prc.xp.IXPObject wrappedInterface;

    internal ObjectWrapper(com.dalrilia.remote.prc.xp.IXPObject wrappedInterface){ this.wrappedInterface = wrappedInterface; }

		internal object getUnderlyingObject() { return wrappedInterface; }

    /// <summary>
    /// The lower layer can refuse to give an ID by throwing XPIllegalStateException. That reaches
    /// callers as InvalidOperationException carrying only the message.
    /// </summary>
    public int GetID() {
      try{
        int _tmp_retValue = wrappedInterface.getID();
        int _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage());
      }
    }

    public int GetParentFolderID() {
      int _tmp_retValue = wrappedInterface.getParentFolderID();
      int _retValue = _tmp_retValue;
      return _retValue;
    }

    /// <summary>
    /// Forwards the name unchanged; nothing is validated or caught here.
    /// </summary>
    public void SetName(string name) {
      string _tmp_name = name;
      wrappedInterface.setName(_tmp_name);
    }

    public string GetName() {
      string _tmp_retValue = wrappedInterface.getName();
      string _retValue = _tmp_retValue;
      return _retValue;
    }

    public void SetDescription(string description) {
      string _tmp_description = description;
      wrappedInterface.setDescription(_tmp_description);
    }

    public string GetDescription() {
      string _tmp_retValue = wrappedInterface.getDescription();
      string _retValue = _tmp_retValue;
      return _retValue;
    }

    /// <summary>
    /// Three mappings are applied. A malformed URL becomes HttpException, illegal state becomes
    /// InvalidOperationException, and a remote failure is split between PortalException and
    /// SoapException.
    /// </summary>
    public int Save() {
      try{
        int _tmp_retValue = wrappedInterface.save();
        int _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        // Portal failures keep the inner exception as cause. Other inner exceptions are cast to
        // SoapException and rethrown, and the cast throws InvalidCastException if the inner
        // exception is of another type.
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}
