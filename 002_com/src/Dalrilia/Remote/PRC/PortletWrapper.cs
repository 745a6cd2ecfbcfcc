/*
 * Presents a remote portlet as an IPortlet by forwarding each call to the wrapped IXPPortlet.
 * Results come back unchanged, except that setting names are exposed through a .NET IEnumerator.
 * Every method converts malformed-URL failures to HttpException. All methods except GetTemplateID
 * also convert remote failures to PortalException or the inner SOAP fault. Common portlet behavior
 * lives in PortletBaseWrapper, which gets the same object through the base constructor.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC {
internal class PortletWrapper: PortletBaseWrapper, IPortlet {
	/// <summary>
	/// A typed reference to the object handed to the base class, used for the portlet-only calls
	/// below.
	/// </summary>
	private IXPPortlet wrappedInterface;

	internal PortletWrapper (IXPPortlet wrappedInterface)
	: base(wrappedInterface) {
		this.wrappedInterface = wrappedInterface;
	}

	internal object getUnderlyingObject()
	{
		return wrappedInterface;
	}

	public int GetTemplateID(){
		// Only malformed URLs are translated here; any other exception from getTemplateID passes
		// through unchanged.
		try {
			int NGetTemplateIDResult = wrappedInterface.getTemplateID() ;
			int NGetTemplateIDResult1 = NGetTemplateIDResult;
			return NGetTemplateIDResult1;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
	}

	public int[] QueryContainingCommunities(){
		try {
			// This method makes no copy of the array it receives and hands it straight to the
			// caller.
			int[] NQueryContainingCommunitiesResult = wrappedInterface.queryContainingCommunities() ;
			int[] NQueryContainingCommunitiesResult1 = NQueryContainingCommunitiesResult;
			return NQueryContainingCommunitiesResult1;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	public System.Collections.IEnumerator GetCommunityPortletSettingNames(int communityID){
		try {
			int NCommunityID_ = communityID;
			IXPEnumerator NGetCommunityPortletSettingNamesResult = wrappedInterface.getCommunityPortletSettingNames(NCommunityID_) ;
			// Wrapped without a null check, so this method always returns a new
			// XPEnumeratorWrapper, even when the XP call returned null.
			System.Collections.IEnumerator NGetCommunityPortletSettingNamesResult1 = new XPEnumeratorWrapper(NGetCommunityPortletSettingNamesResult);
			return NGetCommunityPortletSettingNamesResult1;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	public string GetCommunityPortletSetting(int communityID, string settingName){
		try {
			int NCommunityID_ = communityID;
			string NSettingName_ = settingName;
			// Both arguments go through unchanged, and the setting text is returned as received,
			// including null.
			string NGetCommunityPortletSettingResult = wrappedInterface.getCommunityPortletSetting(NCommunityID_, NSettingName_) ;
			string NGetCommunityPortletSettingResult1 = NGetCommunityPortletSettingResult;
			return NGetCommunityPortletSettingResult1;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
	}

	public void AddCommunityPortletSetting(int communityID, string name, string value){
		try {
			int NCommunityID_ = communityID;
			string NName_ = name;
			string NValue_ = value;
			wrappedInterface.addCommunityPortletSetting(NCommunityID_, NName_, NValue_) ;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
		}
		catch (XPRemoteException ex) {
			if (ex.isPortalException()) throw new PortalException(ex.GetInnerException()) ;
			throw (System.Web.Services.Protocols.SoapException)ex.GetInnerException() ;
		}
		catch (XPIllegalArgumentException ex) {
			throw new System.ArgumentException(ex.GetMessage()) ;
		}
	}

	public void RemoveCommunityPortletSetting(int communityID, string name){
		try {
			int NCommunityID_ = communityID;
			string NName_ = name;
			wrappedInterface.removeCommunityPortletSetting(NCommunityID_, NName_) ;
		}
		catch (XPMalformedURLException ex) {
			throw new System.Web.HttpException(ex.GetMessage()) ;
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
