/*
 * Exposes a remote session as IRemoteSession, the object RemoteSessionFactory returns after a
 * login or token call. Each getter asks the wrapped session for one XP manager or factory and
 * wraps it in the matching .NET wrapper, passing null through as null. The session holds no state
 * beyond the wrapped reference. Only GetObjectManager and GetAPIVersion translate exceptions, so
 * errors from the other calls surface exactly as the XP layer raises them.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC {
public class RemoteSessionWrapper : IRemoteSession {
	/// <summary>
	/// Assigned only in the constructor, and every call in this class goes through it. A null here
	/// therefore makes each later call throw NullReferenceException.
	/// </summary>
	private IXPRemoteSession wrappedInterface;
	/// <summary>
	/// Marks this public constructor as not CLS-compliant, so the assembly's CLS checks do not
	/// apply to its XP-typed parameter.
	/// </summary>
	[System.CLSCompliantAttribute(false)]
	public RemoteSessionWrapper (IXPRemoteSession wrappedInterface) {
		this.wrappedInterface = wrappedInterface;
	}

	/// <summary>
	/// Hands back the raw XP session for code in this assembly that must call the XP layer
	/// directly.
	/// </summary>
	internal object getUnderlyingObject()
	{
		return wrappedInterface;
	}

	public Dalrilia.Remote.PRC.Migration.IMigrationManager GetMigrationManager(){
		com.dalrilia.remote.prc.migration.IXPMigrationManager NGetMigrationManagerResult = wrappedInterface.getMigrationManager() ;
		// Every getter builds a new wrapper per call, so repeated calls return distinct objects
		// around whatever the XP session returns. Compare them by behavior, not by reference.
		Dalrilia.Remote.PRC.Migration.IMigrationManager NGetMigrationManagerResult1 = NGetMigrationManagerResult == null ? null :
			new Dalrilia.Remote.PRC.Migration.MigrationManagerWrapper(NGetMigrationManagerResult) ;
		return NGetMigrationManagerResult1;
	}

	public IPortletManager GetPortletManager(){
		IXPPortletManager NGetPortletManagerResult = wrappedInterface.getPortletManager() ;
		IPortletManager NGetPortletManagerResult1 = NGetPortletManagerResult == null ? null :
			new PortletManagerWrapper(NGetPortletManagerResult) ;
		return NGetPortletManagerResult1;
	}

	public IPortletTemplateManager GetPortletTemplateManager(){
		IXPPortletTemplateManager NGetPortletTemplateManagerResult = wrappedInterface.getPortletTemplateManager() ;
		IPortletTemplateManager NGetPortletTemplateManagerResult1 = NGetPortletTemplateManagerResult == null ? null :
			new PortletTemplateManagerWrapper(NGetPortletTemplateManagerResult) ;
		return NGetPortletTemplateManagerResult1;
	}

	public IUserManager GetUserManager(){
		IXPUserManager NGetUserManagerResult = wrappedInterface.getUserManager() ;
		IUserManager NGetUserManagerResult1 = NGetUserManagerResult == null ? null :
			new UserManagerWrapper(NGetUserManagerResult) ;
		return NGetUserManagerResult1;
	}

	public IUserGroupManager GetUserGroupManager(){
		IXPUserGroupManager NGetUserGroupManagerResult = wrappedInterface.getUserGroupManager() ;
		IUserGroupManager NGetUserGroupManagerResult1 = NGetUserGroupManagerResult == null ? null :
			new UserGroupManagerWrapper(NGetUserGroupManagerResult) ;
		return NGetUserGroupManagerResult1;
	}

	public IObjectManager GetObjectManager(ObjectClass clazz){
		try {
			// The ObjectClass value is passed by its integer code. If it is rejected with
			// XPIllegalArgumentException, that exception becomes ArgumentException below.
			XPObjectClass NClazz_ = XPObjectClass.parse((int)clazz);
			IXPObjectManager NGetObjectManagerResult = wrappedInterface.getObjectManager(NClazz_) ;
			IObjectManager NGetObjectManagerResult1 = NGetObjectManagerResult == null ? null :
				WrapperFactory.createTypedManagerWrapper(NGetObjectManagerResult) ;
			return NGetObjectManagerResult1;
		}
		catch (XPIllegalArgumentException ex) {
			throw new System.ArgumentException(ex.GetMessage()) ;
		}
	}

	public IDocumentManager GetDocumentManager(){
		IXPDocumentManager NGetDocumentManagerResult = wrappedInterface.getDocumentManager() ;
		IDocumentManager NGetDocumentManagerResult1 = NGetDocumentManagerResult == null ? null :
			new DocumentManagerWrapper(NGetDocumentManagerResult) ;
		return NGetDocumentManagerResult1;
	}

	public IDocumentFolderManager GetDocumentFolderManager(){
		IXPDocumentFolderManager NGetDocumentFolderManagerResult = wrappedInterface.getDocumentFolderManager() ;
		IDocumentFolderManager NGetDocumentFolderManagerResult1 = NGetDocumentFolderManagerResult == null ? null :
			new DocumentFolderManagerWrapper(NGetDocumentFolderManagerResult) ;
		return NGetDocumentFolderManagerResult1;
	}

	public IJobManager GetJobManager(){
		IXPJobManager NGetJobManagerResult = wrappedInterface.getJobManager() ;
		IJobManager NGetJobManagerResult1 = NGetJobManagerResult == null ? null :
			new JobManagerWrapper(NGetJobManagerResult) ;
		return NGetJobManagerResult1;
	}

	public ICommunityManager GetCommunityManager(){
		IXPCommunityManager NGetCommunityManagerResult = wrappedInterface.getCommunityManager() ;
		ICommunityManager NGetCommunityManagerResult1 = NGetCommunityManagerResult == null ? null :
			new CommunityManagerWrapper(NGetCommunityManagerResult) ;
		return NGetCommunityManagerResult1;
	}

	public IMyPagesManager GetMyPagesManager(){
		IXPMyPagesManager NGetMyPagesManagerResult = wrappedInterface.getMyPagesManager() ;
		IMyPagesManager NGetMyPagesManagerResult1 = NGetMyPagesManagerResult == null ? null :
			new MyPagesManagerWrapper(NGetMyPagesManagerResult) ;
		return NGetMyPagesManagerResult1;
	}

	public Dalrilia.Remote.PRC.Search.ISearchFactory GetSearchFactory(){
		com.dalrilia.remote.prc.search.xp.IXPSearchFactory NGetSearchFactoryResult = wrappedInterface.getSearchFactory() ;
		Dalrilia.Remote.PRC.Search.ISearchFactory NGetSearchFactoryResult1 = NGetSearchFactoryResult == null ? null :
			new Dalrilia.Remote.PRC.Search.SearchFactoryWrapper(NGetSearchFactoryResult) ;
		return NGetSearchFactoryResult1;
	}

	public Dalrilia.Remote.PRC.Collaboration.ICollaborationFactory GetCollaborationFactory(){
		com.dalrilia.remote.prc.collaboration.IXPCollaborationFactory NGetCollaborationFactoryResult = wrappedInterface.getCollaborationFactory() ;
		Dalrilia.Remote.PRC.Collaboration.ICollaborationFactory NGetCollaborationFactoryResult1 = NGetCollaborationFactoryResult == null ? null :
			new Dalrilia.Remote.PRC.Collaboration.CollaborationFactoryWrapper(NGetCollaborationFactoryResult) ;
		return NGetCollaborationFactoryResult1;
	}

	public Dalrilia.Remote.PRC.Content.IContentFactory GetContentFactory(){
		com.dalrilia.remote.prc.content.IXPContentFactory NGetContentFactoryResult = wrappedInterface.getContentFactory() ;
		Dalrilia.Remote.PRC.Content.IContentFactory NGetContentFactoryResult1 = NGetContentFactoryResult == null ? null :
			new Dalrilia.Remote.PRC.Content.ContentFactoryWrapper(NGetContentFactoryResult) ;
		return NGetContentFactoryResult1;
	}

	public string GetEndpointURI(){
		// Returned as the XP session reports it, as a string rather than a Uri.
		string NGetEndpointURIResult = wrappedInterface.getEndpointURI() ;
		string NGetEndpointURIResult1 = NGetEndpointURIResult;
		return NGetEndpointURIResult1;
	}

	public string GetLoginToken(){
		// No try block: unlike GetAPIVersion, these plain accessors translate no exceptions.
		string NGetLoginTokenResult = wrappedInterface.getLoginToken() ;
		string NGetLoginTokenResult1 = NGetLoginTokenResult;
		return NGetLoginTokenResult1;
	}

	public string GetAPIVersion(){
		try {
			// The only accessor here that translates XPRemoteException. Portal errors become
			// PortalException, and any other error rethrows the inner SOAP fault.
			string NGetAPIVersionResult = wrappedInterface.getAPIVersion() ;
			string NGetAPIVersionResult1 = NGetAPIVersionResult;
			return NGetAPIVersionResult1;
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
