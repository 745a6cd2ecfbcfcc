/*
 * Adapts a remote portlet template manager to the IPortletTemplateManager interface. Each call
 * passes its ints straight to the wrapped manager and wraps any returned template in a new
 * PortletTemplateWrapper. It also turns XP exceptions into .NET ones: malformed URLs become
 * HttpException, missing objects become NoSuchObjectException, and remote failures become either
 * PortalException or the SOAP fault carried inside. Shared manager behavior comes from
 * ObjectManagerWrapper, which receives the same object through the base constructor.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC {
internal class PortletTemplateManagerWrapper: ObjectManagerWrapper, IPortletTemplateManager {
	/// <summary>
	/// Kept with its specific XP type alongside the base class's copy of the reference, so template
	/// calls need no cast.
	/// </summary>
	private IXPPortletTemplateManager wrappedInterface;

	internal PortletTemplateManagerWrapper (IXPPortletTemplateManager wrappedInterface)
	: base(wrappedInterface) {
		this.wrappedInterface = wrappedInterface;
	}

	/// <summary>
	/// Returns the wrapped XP manager itself, for code in this assembly that must call the XP layer
	/// directly.
	/// </summary>
	internal object getUnderlyingObject()
	{
		return wrappedInterface;
	}

	public IPortletTemplate CreatePortletTemplate(int parentFolderID, int webServiceID){
		try {
			int NParentFolderID_ = parentFolderID;
			int NWebServiceID_ = webServiceID;
			IXPPortletTemplate XPTemplate = wrappedInterface.createPortletTemplate(NParentFolderID_, NWebServiceID_) ;
			// A null template from the remote side stays null. Otherwise a new wrapper is made on
			// every call, so two lookups of the same template give different wrapper objects.
			IPortletTemplate NTemplate = XPTemplate == null ? null : new PortletTemplateWrapper(XPTemplate) ;
			return NTemplate;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPNoSuchObjectException ex) {
			throw new NoSuchObjectException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			// isPortalException picks the path: portal-side errors are wrapped in PortalException,
			// and anything else rethrows the inner exception cast to SoapException.
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	/// <summary>
	/// Unlike create and get, this method has no XPNoSuchObjectException handler, so that exception
	/// is not translated here.
	/// </summary>
	public void DeletePortletTemplate(int templateID){
		try {
			int NTemplateID_ = templateID;
			wrappedInterface.deletePortletTemplate(NTemplateID_) ;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	public IPortletTemplate GetPortletTemplate(int templateID){
		try {
			int NTemplateID_ = templateID;
			IXPPortletTemplate XPTemplate = wrappedInterface.getPortletTemplate(NTemplateID_) ;
			IPortletTemplate NTemplate = XPTemplate == null ? null : new PortletTemplateWrapper(XPTemplate) ;
			return NTemplate;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPNoSuchObjectException ex) {
			throw new NoSuchObjectException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	public override string ToString(){
		string ret = wrappedInterface.ToString();
		return ret;
	}
}
}
