/*
 * Gives one client session against a remote portal server and lazily builds the typed SOAP
 * procedure clients that the manager and factory objects use. Every session depends on a
 * query-interface client. It looks up where each service lives, either as a path relative to the
 * query endpoint or, for the collaboration and content services, as a separate server root fetched
 * with the login token. Resolved addresses go into static maps keyed by the query endpoint, so
 * sessions against the same server share them. Each session keeps its own procedure clients and
 * object managers, created on first request. Construction must log in or accept a token before
 * anything else is used.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.openkernel.log;
using com.dalrilia.remote.prc.migration;
using com.dalrilia.remote.prc.migration.transport.client;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.remote.prc.soap;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.content;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.util.xp;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;

namespace com.dalrilia.remote.prc.xp
{
	//Remote session for use with XP Server
	public class XPRemoteSession : IXPRemoteSession
	{
		/// <summary>
		/// Interface identifiers passed to QueryInterface. Each one selects the service whose
		/// location the server returns, and each goes with its own static address map below.
		/// </summary>
		private const String INTERFACEID_DIRECTORY = "http://www.dalrilia.com/xmlschemas/api/DirectoryAPI.wsdl";
		private const String INTERFACEID_DIRECTORY_FOLDERS = "http://www.dalrilia.com/xmlschemas/api/DirectoryFolderAPI.wsdl";
		private const String INTERFACEID_PORTLET = "http://www.dalrilia.com/xmlschemas/api/PortletAPI.wsdl";
		private const String INTERFACEID_QUERY = "http://www.dalrilia.com/xmlschemas/api/QueryAPI.wsdl";
		private const String INTERFACEID_SESSION = "http://www.dalrilia.com/xmlschemas/api/SessionAPI.wsdl";
		private const String INTERFACEID_USER = "http://www.dalrilia.com/xmlschemas/api/UserAPI.wsdl";
		private const String INTERFACEID_JOB = "http://www.dalrilia.com/xmlschemas/api/JobAPI.wsdl";
		private const String INTERFACEID_COMMUNITY = "http://www.dalrilia.com/xmlschemas/api/CommunityAPI.wsdl";
		private const String INTERFACEID_MYPAGES = "http://www.dalrilia.com/xmlschemas/api/MyPagesAPI.wsdl";
		private const String INTERFACEID_SEARCH = "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl";
		private const String INTERFACEID_COLLABORATION = "http://www.dalrilia.com/xmlschemas/api/CollaborationAPI.wsdl";
		private const String INTERFACEID_MIGRATION = "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl";
		private const String INTERFACEID_CONTENT = "http://www.dalrilia.com/xmlschemas/api/ContentAPI.wsdl";
		/// <summary>
		/// Process-wide caches shared by all sessions, keyed by the query endpoint string. Each
		/// maps to the resolved absolute XPURL for one service, so the server is asked for a
		/// service's location once per endpoint, not once per session.
		/// </summary>
		private static XPHashtable directoryProceduresMap = new XPHashtable();
		private static XPHashtable directoryFolderProceduresMap = new XPHashtable();
		private static XPHashtable portletProceduresMap = new XPHashtable();
		private static XPHashtable queryProceduresMap = new XPHashtable();
		private static XPHashtable sessionProceduresMap = new XPHashtable();
		private static XPHashtable userProceduresMap = new XPHashtable();
		private static XPHashtable jobProceduresMap = new XPHashtable();
		private static XPHashtable communityProceduresMap = new XPHashtable();
		private static XPHashtable myPagesProceduresMap = new XPHashtable();
		private static XPHashtable searchProceduresMap = new XPHashtable();
		private static XPHashtable migrationProceduresMap = new XPHashtable();
		//added for bento 5512 - collaboration api use
		private static XPHashtable collaborationRemoteServerMap = new XPHashtable();



		/// <summary>
		/// Passed with the interface identifier when asking the server for the collaboration
		/// server's root address.
		/// </summary>
		public const String PTSOAP_COLLAB_UUID = "{48C1B7E5-5D30-4E4E-95BE-800AD8F8CBFE}";

		/// <summary>
		/// Passed with the content interface identifier when asking the server for the content
		/// server's root address.
		/// </summary>
		public const String PTSOAP_CONTENT_UUID = "{CB003B29-AA89-4F29-AC61-B67AA80D0C2D}";

		//added for bento 12012 - content api use
		private static XPHashtable contentRemoteServerMap = new XPHashtable();

		/// <summary>
		/// Used only by the collaboration and content server lookups, which log a located server at
		/// info level and a failed lookup at error level.
		/// </summary>
		private IOKLogger log = OpenLogHelper.GetLogger("EDK", typeof(XPRemoteSession));
		/// <summary>
		/// Per-session cache of object managers keyed by XPObjectClass, filled by getObjectManager.
		/// No lock guards it.
		/// </summary>
		private XPHashtable objectManagers = new XPHashtable();
		/// <summary>
		/// These managers are built eagerly in every constructor and returned as is by their
		/// getters. The community manager is the exception: getCommunityManager goes through
		/// getObjectManager instead.
		/// </summary>
		private XPMigrationManager migrationManager;
		private XPUserManager userManager;
		private XPDocumentManager documentManager;
		private XPDocumentFolderManager documentFolderManager;
		private XPCommunityManager communityManager;
		private XPMyPagesManager myPagesManager;
		/// <summary>
		/// Per-session procedure clients. Each stays null until injected by a constructor or first
		/// requested, and then the matching getter resolves and builds it.
		/// </summary>
		private IXPDirectoryProcedures directoryProcedures;
		private IXPDocumentFolderProcedures directoryFolderProcedures;
		private IXPPortletProcedures portletProcedures;
		private IXPQueryProcedures queryProcedures;
		private IXPQueryInterfaceProcedures queryInterfaceProcedures;
		private IXPSessionProcedures sessionProcedures;
		private IXPUserProcedures userProcedures;
		private IXPJobProcedures jobProcedures;
		private com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures searchProcedures;
		private IXPCommunityProcedures communityProcedures;
		private IXPMyPagesProcedures myPagesProcedures;
		private IXPPortalMigrationProcedures migrationProcedures;
		//added for bento 5512 - collaboration api use
		private IXPCollaborationProjectProcedures collaborationProjectProcedures;
		/// <summary>
		/// These and the content clients below are never injected; they are always built on first
		/// use from a server root looked up with the login token.
		/// </summary>
		private IXPCollaborationDiscussionProcedures collaborationDiscussionProcedures;
		private IXPCollaborationSecurityProcedures collaborationSecurityProcedures;
		private IXPCollaborationSubscriptionProcedures collaborationSubscriptionProcedures;
		private IXPCollaborationTaskListProcedures collaborationTaskListProcedures;
		private IXPCollaborationDocumentProcedures collaborationDocumentProcedures;
		private IXPCollaborationBlogProcedures collaborationBlogProcedures;
		private IXPCollaborationWikiProcedures collaborationWikiProcedures;

		//added for bento 12012 - content api use
		private IXPContentFolderProcedures contentFolderProcedures;
		/// <summary>
		/// Content clients are built from the content server root plus a fixed "services/..." path
		/// given by each getter.
		/// </summary>
		private IXPContentSecurityProcedures contentSecurityProcedures;
		private IXPContentItemProcedures contentItemProcedures;
		private IXPContentDataEntryTemplateProcedures contentDataEntryTemplateProcedures;
		private IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures;
		private IXPContentSelectionListProcedures contentSelectionListProcedures;


		/// <summary>
		/// Set only by the endpoint-based constructors. getEndpointURI does not read it and asks
		/// the query-interface client instead.
		/// </summary>
		private String endpointURI;
		/// <summary>
		/// Set once in the last construction step and never null after a constructor returns; it is
		/// sent with the collaboration and content server lookups.
		/// </summary>
		private String loginToken;

		/// <summary>
		/// Built in the final construction step with this session, after the token and
		/// query-interface client are in place.
		/// </summary>
		private XPACLPersistence aclPersistence;

		/// <summary>
		/// Takes already-built procedure clients plus an existing login token, so no login call is
		/// made here.
		/// </summary>
		public XPRemoteSession(IXPDirectoryProcedures directoryProcedures,
			IXPPortletProcedures portletProcedures,
			IXPQueryProcedures queryProcedures,
			IXPQueryInterfaceProcedures queryInterfaceProcedures,
			IXPSessionProcedures sessionProcedures,
			IXPUserProcedures userProcedures,
			IXPJobProcedures jobProcedures,
			com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures searchProcedures,
			String loginToken)
		{
			// The managers get this session before any procedure client or token is assigned,
			// because ConstructorHelper runs only after they are created.
			migrationManager = new XPMigrationManager(this);
			userManager = new XPUserManager(this);
			documentManager = new XPDocumentManager(this);
			documentFolderManager = new XPDocumentFolderManager(this);
			communityManager = new XPCommunityManager(this);
			myPagesManager = new XPMyPagesManager(this);
			// Stores the injected clients, then checks and stores the token. Clients passed as
			// null are resolved lazily later through queryInterfaceProcedures.
			ConstructorHelper(directoryProcedures, portletProcedures, queryProcedures, queryInterfaceProcedures,
				sessionProcedures, userProcedures, jobProcedures, searchProcedures, loginToken);
		}

		/// <summary>
		/// Same as the token form, except that it logs in with the given credentials during
		/// construction.
		/// </summary>
		public XPRemoteSession(IXPDirectoryProcedures directoryProcedures,
			IXPPortletProcedures portletProcedures,
			IXPQueryProcedures queryProcedures,
			IXPQueryInterfaceProcedures queryInterfaceProcedures,
			IXPSessionProcedures sessionProcedures,
			IXPUserProcedures userProcedures,
			IXPJobProcedures jobProcedures,
			com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures searchProcedures,
			String username,
			String password)
		{
			migrationManager = new XPMigrationManager(this);
			userManager = new XPUserManager(this);
			documentManager = new XPDocumentManager(this);
			documentFolderManager = new XPDocumentFolderManager(this);
			communityManager = new XPCommunityManager(this);
			myPagesManager = new XPMyPagesManager(this);
			// The session procedures passed here are stored before login, so the injected client
			// performs the Login call rather than one resolved from the endpoint.
			ConstructorHelper(directoryProcedures, portletProcedures, queryProcedures, queryInterfaceProcedures,
				sessionProcedures, userProcedures, jobProcedures, searchProcedures, username, password);
		}

		/// <summary>
		/// Builds its own query-interface client for the endpoint and logs in with the credentials.
		/// A failed login throws out of the constructor.
		/// </summary>
		public XPRemoteSession(String endpoint, String username, String password)
		{
			migrationManager = new XPMigrationManager(this);
			userManager = new XPUserManager(this);
			documentManager = new XPDocumentManager(this);
			documentFolderManager = new XPDocumentFolderManager(this);
			communityManager = new XPCommunityManager(this);
			myPagesManager = new XPMyPagesManager(this);
			// Kept as given; the query-interface client built on the next line holds the same
			// endpoint.
			endpointURI = endpoint;
			// Login happens inside the helper; every other procedure client is left null and
			// resolved on first use.
			ConstructorHelper(new QueryInterfaceProcedures(endpoint), username, password);
		}

		/// <summary>
		/// Reuses an existing token with no login call; only a null token is rejected.
		/// </summary>
		public XPRemoteSession(String endpoint, String loginToken)
		{
			migrationManager = new XPMigrationManager(this);
			userManager = new XPUserManager(this);
			documentManager = new XPDocumentManager(this);
			documentFolderManager = new XPDocumentFolderManager(this);
			communityManager = new XPCommunityManager(this);
			myPagesManager = new XPMyPagesManager(this);
			endpointURI = endpoint;
			// A null loginToken makes the final helper throw XPNullPointerException.
			ConstructorHelper(new QueryInterfaceProcedures(endpoint), loginToken);
		}

		/// <summary>
		/// Logs in for a session that lasts the given number of minutes. The value is passed
		/// unchanged to the server's Login call.
		/// </summary>
		public XPRemoteSession(String endpoint, String username, String password, int nSessionDurationInMinutes)
		{
			migrationManager = new XPMigrationManager(this);
			userManager = new XPUserManager(this);
			documentManager = new XPDocumentManager(this);
			documentFolderManager = new XPDocumentFolderManager(this);
			communityManager = new XPCommunityManager(this);
			myPagesManager = new XPMyPagesManager(this);
			endpointURI = endpoint;
			// Same path as the credential constructor, except that the duration reaches
			// SessionProcedures.Login.
			ConstructorHelper(new QueryInterfaceProcedures(endpoint), username, password, nSessionDurationInMinutes);
		}

		/// <summary>
		/// Copies the injected clients into the fields and then runs the token step. The two
		/// community, myPages, migration and directory-folder fields are not among them.
		/// </summary>
		private void ConstructorHelper(IXPDirectoryProcedures directoryProcedures,
			IXPPortletProcedures portletProcedures,
			IXPQueryProcedures queryProcedures,
			IXPQueryInterfaceProcedures queryInterfaceProcedures,
			IXPSessionProcedures sessionProcedures,
			IXPUserProcedures userProcedures,
			IXPJobProcedures jobProcedures,
			com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures searchProcedures,
			String loginToken)
		{
			// queryInterfaceProcedures is not assigned here; the token step below assigns it.
			this.directoryProcedures = directoryProcedures;
			this.portletProcedures = portletProcedures;
			this.queryProcedures = queryProcedures;
			this.sessionProcedures = sessionProcedures;
			this.userProcedures = userProcedures;
			this.jobProcedures = jobProcedures;
			this.searchProcedures = searchProcedures;
			// Ends in the token helper, which validates the token and creates aclPersistence.
			ConstructorHelper(queryInterfaceProcedures, loginToken);
		}

		/// <summary>
		/// Assigns the injected clients before logging in, so that getSessionProcedures in the next
		/// helper returns the injected session client if one was given.
		/// </summary>
		private void ConstructorHelper(IXPDirectoryProcedures directoryProcedures,
			IXPPortletProcedures portletProcedures,
			IXPQueryProcedures queryProcedures,
			IXPQueryInterfaceProcedures queryInterfaceProcedures,
			IXPSessionProcedures sessionProcedures,
			IXPUserProcedures userProcedures,
			IXPJobProcedures jobProcedures,
			com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures searchProcedures,
			String username,
			String password)
		{
			this.directoryProcedures = directoryProcedures;
			this.portletProcedures = portletProcedures;
			this.queryProcedures = queryProcedures;
			this.sessionProcedures = sessionProcedures;
			this.userProcedures = userProcedures;
			this.jobProcedures = jobProcedures;
			this.searchProcedures = searchProcedures;
			// Delegates to the credential helper, which logs in and then runs the token step.
			ConstructorHelper(queryInterfaceProcedures, username, password);
		}

		/// <summary>
		/// Logs in and passes the returned token on. Order matters: the query-interface client must
		/// be stored first, because getSessionProcedures may need it to resolve the session service
		/// address.
		/// </summary>
		private void ConstructorHelper(IXPQueryInterfaceProcedures queryInterfaceProcedures, String username, String password)
		{
			// Without this assignment getSessionProcedures would pass a null client to the address
			// lookup when no session client was injected.
			this.queryInterfaceProcedures = queryInterfaceProcedures;
			// Returns the injected session client, or resolves and builds one from the query
			// endpoint through the shared session address map.
			IXPSessionProcedures sessionProcedures = getSessionProcedures();
			// A null token from Login is not checked here; the token helper below rejects it.
			String loginToken = sessionProcedures.Login(username, password);
			ConstructorHelper(queryInterfaceProcedures, loginToken);
		}

		/// <summary>
		/// Like the credential helper, but asks the server for a session of the given length in
		/// minutes.
		/// </summary>
		private void ConstructorHelper(IXPQueryInterfaceProcedures queryInterfaceProcedures, String username, String password, int nSessionDurationInMinutes)
		{
			this.queryInterfaceProcedures = queryInterfaceProcedures;
			IXPSessionProcedures sessionProcedures = getSessionProcedures();
			// The duration overload of Login; the returned token goes through the same null check.
			String loginToken = sessionProcedures.Login(username, password, nSessionDurationInMinutes);
			ConstructorHelper(queryInterfaceProcedures, loginToken);
		}

		/// <summary>
		/// Final step of every construction path. It rejects a null token, stores the
		/// query-interface client and token, and builds the ACL persistence object last, so that
		/// object sees a fully set up session.
		/// </summary>
		private void ConstructorHelper(IXPQueryInterfaceProcedures queryInterfaceProcedures, String loginToken)
		{
			// An empty string passes this check; only null is rejected.
			if (loginToken == null)
				throw new XPNullPointerException("Login token cannot be null");
			// Assigned again even when an earlier helper already stored it, so token-only
			// constructors also set it.
			this.queryInterfaceProcedures = queryInterfaceProcedures;
			this.loginToken = loginToken;
			// Created here and not in the constructors, so aclPersistence is built only after a
			// token is known.
			aclPersistence = new XPACLPersistence(this);
		}


		//IXPRemoteSession interface methods
		public virtual IXPPortletManager getPortletManager()
		{
			// Goes through the shared manager cache, so repeated calls return the same
			// XPPortletManager instance.
			return (IXPPortletManager)getObjectManager(XPObjectClass.Portlet);
		}

		public virtual IXPPortletTemplateManager getPortletTemplateManager()
		{
			// Cached like the portlet manager; the cast relies on getObjectManager building an
			// XPPortletTemplateManager for this class.
			return (IXPPortletTemplateManager)getObjectManager(XPObjectClass.PortletTemplate);
		}

		/// <summary>
		/// Returns the instance built in the constructor; nothing is resolved until a manager
		/// method calls back into the session.
		/// </summary>
		public virtual IXPMigrationManager getMigrationManager()
		{
			return migrationManager;
		}

		/// <summary>
		/// Eagerly built instance, not stored in the objectManagers cache.
		/// </summary>
		public virtual IXPUserManager getUserManager()
		{
			return userManager;
		}

		/// <summary>
		/// Cached through getObjectManager as an XPUserGroupManager.
		/// </summary>
		public virtual IXPUserGroupManager getUserGroupManager()
		{
			return (IXPUserGroupManager)getObjectManager(XPObjectClass.UserGroup);
		}

		/// <summary>
		/// Returns the cached manager for clazz, creating and caching it on first request. For
		/// example, the first getJobManager call builds an XPJobManager and stores it under Job;
		/// later calls return that same object. Document, DocumentFolder and MyPages throw
		/// XPIllegalArgumentException because those managers come from dedicated getters. Any class
		/// not listed gets a generic XPObjectManager.
		/// </summary>
		public virtual IXPObjectManager getObjectManager(XPObjectClass clazz)
		{
			// A miss returns null and leads to creation. Without a lock, two threads that miss
			// together can each build a manager, and the last PutElement stays in the cache.
			XPObjectManager om = (XPObjectManager)objectManagers.GetElement(clazz);
			if (om == null)
			{
				// The specific classes come first so their typed managers satisfy the casts in the
				// typed getters; the generic fallback would make those casts fail.
				if (clazz == XPObjectClass.Portlet)
					om = new XPPortletManager(this);
				else if (clazz == XPObjectClass.PortletTemplate)
					om = new XPPortletTemplateManager(this);
				else if (clazz == XPObjectClass.UserGroup)
					om = new XPUserGroupManager(this);
				else if (clazz == XPObjectClass.Job)
					om = new XPJobManager(this);
				else if (clazz == XPObjectClass.Document)
					throw new XPIllegalArgumentException("Document Manager is not available from IRemoteSession.getObjectManager(XPObjectClass). Call IRemoteSession.getDocumentManager() instead.");
				else if (clazz == XPObjectClass.DocumentFolder)
					throw new XPIllegalArgumentException("Document Folder Manager is not available from IRemoteSession.getObjectManager(XPObjectClass). Call IRemoteSession.getDocumentFolderManager() instead.");
				else if (clazz == XPObjectClass.Community)
					om = new XPCommunityManager(this);
				else if (clazz == XPObjectClass.MyPages)
					throw new XPIllegalArgumentException("MyPages Manager is not available from IRemoteSession.getObjectManager(XPObjectClass).  Call IRemoteSession.getMyPagesManager() instead.");
				else
					om = new XPObjectManager(this, clazz);
				// Reached only when a manager was built; the throwing branches store nothing, so
				// each such call throws again.
				objectManagers.PutElement(clazz, om);
			}
			// The cached instance, typed as the interface; callers cast it to the specific
			// manager.
			return om;
		}

		/// <summary>
		/// Cached XPJobManager; its calls reach getJobProcedures, which is the only procedure
		/// getter that locks the session.
		/// </summary>
		public virtual IXPJobManager getJobManager()
		{
			return (IXPJobManager)getObjectManager(XPObjectClass.Job);
		}

		public virtual IXPCommunityManager getCommunityManager()
		{
			// Goes through the cache, so it returns an XPCommunityManager separate from the
			// communityManager field built in the constructor.
			return (IXPCommunityManager)getObjectManager(XPObjectClass.Community);
		}

		public virtual IXPMyPagesManager getMyPagesManager()
		{
			// Returns the eager instance, because getObjectManager refuses MyPages.
			return myPagesManager;
		}

		/// <summary>
		/// The dedicated getter that getObjectManager points callers to for documents.
		/// </summary>
		public virtual IXPDocumentManager getDocumentManager()
		{
			return documentManager;
		}

		public virtual IXPDocumentFolderManager getDocumentFolderManager()
		{
			return documentFolderManager;
		}

		/// <summary>
		/// Builds a new factory on every call; nothing is cached here. Service addresses resolve
		/// when the factory uses the search procedures.
		/// </summary>
		public virtual IXPSearchFactory getSearchFactory()
		{
			XPSearchFactory xpSearchFactory = new XPSearchFactory(this);
			return xpSearchFactory;
		}

		/// <summary>
		/// New factory per call. The collaboration server is looked up only when a collaboration
		/// procedure getter first runs.
		/// </summary>
		public virtual IXPCollaborationFactory getCollaborationFactory()
		{
			XPCollaborationFactory xpCollaborationFactory = new XPCollaborationFactory(this);
			return xpCollaborationFactory;
		}

		/// <summary>
		/// New factory per call; the content server lookup waits until a content procedure getter
		/// first runs.
		/// </summary>
		public virtual IXPContentFactory getContentFactory()
		{
			XPContentFactory xpContentFactory = new XPContentFactory(this);
			return xpContentFactory;
		}

		/// <summary>
		/// Reads the endpoint from the query-interface client, so with injected clients it reflects
		/// that client rather than the endpointURI field.
		/// </summary>
		public virtual String getEndpointURI()
		{
			// Throws if a token-based injected construction was given a null query-interface
			// client.
			return getQueryInterfaceProcedures().GetEndpoint();
		}

		//added method getLoginToken(public)
		public virtual String getLoginToken()
		{
			// Always non-null after construction.
			return loginToken;
		}

		public virtual String getAPIVersion()
		{
			// A remote call on every invocation; the result is not cached.
			return queryInterfaceProcedures.GetVersionInfo();
		}

		//IXPRemoteSession interface methods (transient)
		internal virtual IXPDirectoryProcedures getDirectoryProcedures()
		{
			// Lazy per-session creation. The address comes from the static directory map, so only
			// the first session per endpoint asks the server.
			if (directoryProcedures == null)
			{
				// Keyed by the query endpoint; on a miss it calls QueryInterface with the
				// directory interface id.
				XPURL absoluteImplURI = getDirectoryProceduresFromGlobalMap(getQueryInterfaceProcedures());
				// The client is built from the string form of the absolute address.
				directoryProcedures = new DirectoryProcedures(absoluteImplURI.ToString());
			}
			return directoryProcedures;
		}

		/// <summary>
		/// Same lazy pattern, backed by the directory-folder address map. It is always resolved,
		/// since no constructor accepts this client.
		/// </summary>
		internal virtual IXPDocumentFolderProcedures getDocumentFolderProcedures()
		{
			if (directoryFolderProcedures == null)
			{
				XPURL absoluteImplURI = getDirectoryFolderProceduresFromGlobalMap(getQueryInterfaceProcedures());
				directoryFolderProcedures = new DirectoryFolderProcedures(absoluteImplURI.ToString());
			}
			return directoryFolderProcedures;
		}

		/// <summary>
		/// Lazy; returns the injected portlet client if one was given.
		/// </summary>
		internal virtual IXPPortletProcedures getPortletProcedures()
		{
			if (portletProcedures == null)
			{
				XPURL absoluteImplURI = getPortletProceduresFromGlobalMap(getQueryInterfaceProcedures());
				portletProcedures = new PortletProcedures(absoluteImplURI.ToString());
			}
			return portletProcedures;
		}

		/// <summary>
		/// Lazy; separate from the query-interface client, which is never resolved and must exist
		/// from construction.
		/// </summary>
		internal virtual IXPQueryProcedures getQueryProcedures()
		{
			if (queryProcedures == null)
			{
				XPURL absoluteImplURI = getQueryProceduresFromGlobalMap(getQueryInterfaceProcedures());
				queryProcedures = new QueryProcedures(absoluteImplURI.ToString());
			}
			return queryProcedures;
		}

		/// <summary>
		/// Plain field read. It is the root of every lazy lookup, so it must be set before any
		/// other getter runs.
		/// </summary>
		internal virtual IXPQueryInterfaceProcedures getQueryInterfaceProcedures()
		{
			return queryInterfaceProcedures;
		}

		/// <summary>
		/// Used during construction for login, so it may resolve its address before the token
		/// exists; the lookup it uses needs no token.
		/// </summary>
		internal virtual IXPSessionProcedures getSessionProcedures()
		{
			if (sessionProcedures == null)
			{
				XPURL absoluteImplURI = getSessionProceduresFromGlobalMap(getQueryInterfaceProcedures());
				sessionProcedures = new SessionProcedures(absoluteImplURI.ToString());
			}
			return sessionProcedures;
		}

		/// <summary>
		/// Lazy, backed by the user address map.
		/// </summary>
		internal virtual IXPUserProcedures getUserProcedures()
		{
			if (userProcedures == null)
			{
				XPURL absoluteImplURI = getUserProceduresFromGlobalMap(getQueryInterfaceProcedures());
				userProcedures = new UserProcedures(absoluteImplURI.ToString());
			}
			return userProcedures;
		}

		//added 6.2 for Portal Archive support
		public virtual IXPPortalMigrationProcedures getMigrationProcedures()
		{
			// Built through a factory that takes the XPURL itself instead of a string.
			if (migrationProcedures == null)
			{
				XPURL absoluteImplURI = getMigrationProceduresFromGlobalMap(getQueryInterfaceProcedures());
				// The factory picks the implementation; the session only caches the returned
				// client.
				migrationProcedures = XPPortalMigrationProceduresFactory.getProcedures(absoluteImplURI);
			}
			return migrationProcedures;
		}

		/// <summary>
		/// The one base procedure getter that takes the session lock, so concurrent first calls
		/// build a single JobProcedures.
		/// </summary>
		internal virtual IXPJobProcedures getJobProcedures()
		{
			// Locks on this session instance; the static job address lookup it calls takes no lock
			// of its own.
			lock (this)
			{
				if (jobProcedures == null)
				{
					XPURL absoluteImplURI = getJobProceduresFromGlobalMap(getQueryInterfaceProcedures());
					jobProcedures = new JobProcedures(absoluteImplURI.ToString());
				}
				return jobProcedures;
			}
		}

		/// <summary>
		/// Lazy, backed by the community address map. It is never injected.
		/// </summary>
		internal virtual IXPCommunityProcedures getCommunityProcedures()
		{
			if (communityProcedures == null)
			{
				XPURL absoluteImplURI = getCommunityProceduresFromGlobalMap(getQueryInterfaceProcedures());
				communityProcedures = new CommunityProcedures(absoluteImplURI.ToString());
			}
			return communityProcedures;
		}

		/// <summary>
		/// Lazy, backed by the MyPages address map.
		/// </summary>
		internal virtual IXPMyPagesProcedures getMyPagesProcedures()
		{
			if (myPagesProcedures == null)
			{
				XPURL absoluteImplURI = getMyPagesProceduresFromGlobalMap(getQueryInterfaceProcedures());
				myPagesProcedures = new MyPagesProcedures(absoluteImplURI.ToString());
			}
			return myPagesProcedures;
		}

		/// <summary>
		/// Public so search code can reach it. A SOAP SearchProcedures is built from the XPURL
		/// directly.
		/// </summary>
		public virtual com.dalrilia.remote.prc.search.procedural.xp.IXPSearchProcedures getSearchProcedures()
		{
			if (searchProcedures == null)
			{
				XPURL absoluteImplURI = getSearchProceduresFromGlobalMap(getQueryInterfaceProcedures());
				// Takes the XPURL, unlike the directory and portlet clients, which take its string
				// form.
				searchProcedures = new com.dalrilia.remote.prc.search.soap.SearchProcedures(absoluteImplURI);
		 }
			return searchProcedures;
		}

		//added for collaboration api using Temple product
		public virtual IXPCollaborationProjectProcedures getCollaborationProjectProcedures()
		{
			// Lazy. The address comes from the collaboration server root plus a fixed service
			// path, and the first such call in the process for an endpoint makes a
			// token-authenticated server lookup.
			if (collaborationProjectProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationProjectProceduresFromGlobalMap(getQueryInterfaceProcedures());
				// A lookup failure propagates out of this getter and leaves the field null, so the
				// next call retries.
				collaborationProjectProcedures = XPCollaborationProjectProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationProjectProcedures;
		}

		/// <summary>
		/// Same pattern as the project client, with the document service path.
		/// </summary>
		public virtual IXPCollaborationDocumentProcedures getCollaborationDocumentProcedures()
		{
			if (collaborationDocumentProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationDocumentProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationDocumentProcedures = XPCollaborationDocumentProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationDocumentProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the blog service path.
		/// </summary>
		public virtual IXPCollaborationBlogProcedures getCollaborationBlogProcedures()
		{
			if (collaborationBlogProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationBlogProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationBlogProcedures = XPCollaborationBlogProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationBlogProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the wiki service path.
		/// </summary>
		public virtual IXPCollaborationWikiProcedures getCollaborationWikiProcedures()
		{
			if (collaborationWikiProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationWikiProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationWikiProcedures = XPCollaborationWikiProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationWikiProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the task-list service path.
		/// </summary>
		public virtual IXPCollaborationTaskListProcedures getCollaborationTaskListProcedures()
		{
			if (collaborationTaskListProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationTaskListProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationTaskListProcedures = XPCollaborationTaskListProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationTaskListProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the discussion service path.
		/// </summary>
		public virtual IXPCollaborationDiscussionProcedures getCollaborationDiscussionProcedures()
		{
			if (collaborationDiscussionProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationDiscussionProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationDiscussionProcedures = XPCollaborationDiscussionProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationDiscussionProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the security service path.
		/// </summary>
		public virtual IXPCollaborationSecurityProcedures getCollaborationSecurityProcedures()
		{
			if (collaborationSecurityProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationSecurityProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationSecurityProcedures = XPCollaborationSecurityProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationSecurityProcedures;
		}

		/// <summary>
		/// Built from the collaboration root with the subscription service path.
		/// </summary>
		public virtual IXPCollaborationSubscriptionProcedures getCollaborationSubscriptionProcedures()
		{
			if (collaborationSubscriptionProcedures == null)
			{
				XPURL absoluteImplURI = getCollaborationSubscriptionProceduresFromGlobalMap(getQueryInterfaceProcedures());
				collaborationSubscriptionProcedures = XPCollaborationSubscriptionProceduresFactory.getProcedures(absoluteImplURI);
			}
			return collaborationSubscriptionProcedures;
		}

		/// <summary>
		/// Lazy. The content server root is fetched once per endpoint, and this getter adds its own
		/// service path.
		/// </summary>
		public virtual IXPContentFolderProcedures getContentFolderProcedures()
		{
			if (contentFolderProcedures == null)
			{
				// The relative path is appended to the root with no separator added.
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentFolderAPI");
				// Factory-built from the absolute XPURL; the field is left null if the lookup
				// throws.
				contentFolderProcedures = XPContentFolderProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentFolderProcedures;
		}

		/// <summary>
		/// Content security client on the same shared content root.
		/// </summary>
		public virtual IXPContentSecurityProcedures getContentSecurityProcedures()
		{
			if (contentSecurityProcedures == null)
			{
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentSecurityAPI");
				contentSecurityProcedures = XPContentSecurityProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentSecurityProcedures;
		}

		/// <summary>
		/// Content item client on the same shared content root.
		/// </summary>
		public virtual IXPContentItemProcedures getContentItemProcedures()
		{
			if (contentItemProcedures == null)
			{
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentItemAPI");
				contentItemProcedures = XPContentItemProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentItemProcedures;
		}

		/// <summary>
		/// Data entry template client on the same shared content root.
		/// </summary>
		public virtual IXPContentDataEntryTemplateProcedures getContentDataEntryTemplateProcedures()
		{
			if (contentDataEntryTemplateProcedures == null)
			{
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentDataEntryTemplateAPI");
				contentDataEntryTemplateProcedures = XPContentDataEntryTemplateProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentDataEntryTemplateProcedures;
		}

		/// <summary>
		/// Selection list client on the same shared content root.
		/// </summary>
		public virtual IXPContentSelectionListProcedures getContentSelectionListProcedures()
		{
			if (contentSelectionListProcedures == null)
			{
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentSelectionListAPI");
				contentSelectionListProcedures = XPContentSelectionListProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentSelectionListProcedures;
		}

		/// <summary>
		/// Presentation template client on the same shared content root.
		/// </summary>
		public virtual IXPContentPresentationTemplateProcedures getContentPresentationTemplateProcedures()
		{
			if (contentPresentationTemplateProcedures == null)
			{
				XPURL absoluteImplURI = getContentProceduresFromGlobalMap(getQueryInterfaceProcedures(), "services/ContentPresentationTemplateAPI");
				contentPresentationTemplateProcedures = XPContentPresentationTemplateProceduresFactory.getProcedures(absoluteImplURI);
			}
			return contentPresentationTemplateProcedures;
		}



		// private static methods
		private static XPURL getJobProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// Unlike the other static lookups, this one takes no type lock; its only caller holds
			// the session lock instead.
			XPURL absoluteImplURI = (XPURL)jobProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
			if (absoluteImplURI == null)
			{
				// Returns a path relative to the query endpoint's directory, joined below.
				String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_JOB);
				// For example, endpoint "s/ctx/qi" and path "api/Job" give "s/ctx/api/Job".
				absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
				// Cached under the endpoint string, so later sessions on the same endpoint skip
				// the remote call.
				jobProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
			}
			return absoluteImplURI;
		}

		/// <summary>
		/// Check-then-fill under the type-wide lock, so concurrent first calls from any sessions
		/// make a single QueryInterface call per endpoint.
		/// </summary>
		private static XPURL getDirectoryProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// One lock shared by every static address lookup in this class, so lookups for
			// different services also wait on each other.
			lock (typeof(XPRemoteSession))
			{
				// Keyed by endpoint text; two spellings of the same server are separate entries.
				XPURL absoluteImplURI = (XPURL)directoryProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					// Remote call; if it throws, nothing is cached and the next call retries.
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_DIRECTORY);
					// The relative path is joined to the endpoint with its last segment removed.
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					directoryProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the directory-folder service.
		/// </summary>
		private static XPURL getDirectoryFolderProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)directoryFolderProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_DIRECTORY_FOLDERS);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					directoryFolderProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the portlet service.
		/// </summary>
		private static XPURL getPortletProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)portletProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_PORTLET);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					portletProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the query service.
		/// </summary>
		private static XPURL getQueryProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)queryProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_QUERY);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					queryProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the session service. It runs before login, so it must not depend on the
		/// token.
		/// </summary>
		private static XPURL getSessionProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)sessionProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_SESSION);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					sessionProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the user service.
		/// </summary>
		private static XPURL getUserProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)userProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_USER);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					userProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}
		//added 6.2 for Portal Archive support
		private static XPURL getMigrationProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// Same type-wide lock as the other static lookups; the entry is cached for the
			// migration service.
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)migrationProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_MIGRATION);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					migrationProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the community service.
		/// </summary>
		private static XPURL getCommunityProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)communityProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_COMMUNITY);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					communityProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the MyPages service.
		/// </summary>
		private static XPURL getMyPagesProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)myPagesProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_MYPAGES);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					myPagesProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same pattern for the search service.
		/// </summary>
		private static XPURL getSearchProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (typeof(XPRemoteSession))
			{
				XPURL absoluteImplURI = (XPURL)searchProceduresMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String proceduresURI = queryInterfaceProcedures.QueryInterface(INTERFACEID_SEARCH);
					absoluteImplURI = new XPURL(constructAbsoluteProceduresURI(queryInterfaceProcedures.GetEndpoint(), proceduresURI));
					searchProceduresMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Finds the collaboration server's root address by sending the login token, interface id
		/// and identifier to the query interface. It caches the returned full URL in a static map
		/// keyed by endpoint. Unlike the relative lookups, the result is used as is, not joined to
		/// the endpoint.
		/// </summary>
		private XPURL getCollaborationRemoteServerFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// Locks on this session, not the type; the lock is re-entrant, so callers that already
			// hold it re-enter without blocking.
			lock (this)
			{
				// The map is static, so a root found by one session serves every session on that
				// endpoint, whatever token it holds.
				XPURL absoluteImplURI = (XPURL)collaborationRemoteServerMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					//queryInterface() will call Core server and lookup web service's URI in Core server's PRC_INSTANCES table
					String webServerURL = null;
					try
					{
						// Needs a valid login token, so this can only run after construction has
						// stored one.
						webServerURL = queryInterfaceProcedures.QueryInterface(getLoginToken(), INTERFACEID_COLLABORATION, PTSOAP_COLLAB_UUID);
					}
					catch (XPRemoteException xpe)
					{
						// Logged at error level before rethrowing so the failure reason appears in
						// the log.
						log.Error(xpe, "Collaboration Server is not installed.  Cannot use com.dalrilia.remote.prc.collaboration.* APIs.");
						// Rethrown to the procedure getter; no map entry is written.
						throw xpe;
					}

					// The server's answer becomes the root for every collaboration service path.
					absoluteImplURI = new XPURL(webServerURL);
					// Cached only after a successful lookup, and logged once per endpoint at info
					// level.
					collaborationRemoteServerMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
					log.Info("Collaboration Server is located at '{0}'.  It will be used for processing Collab APIs (com.dalrilia.remote.prc.collaboration.*).", webServerURL);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Same as the collaboration lookup, but for the content server, using the content
		/// interface id and identifier.
		/// </summary>
		private XPURL getContentRemoteServerFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (this)
			{
				// Same per-endpoint static map idea, in its own map for content roots.
				XPURL absoluteImplURI = (XPURL)contentRemoteServerMap.GetElement(queryInterfaceProcedures.GetEndpoint());
				if (absoluteImplURI == null)
				{
					String webServerURL = null;
					try
					{
						// The token-authenticated lookup; failures are logged and rethrown below.
						webServerURL = queryInterfaceProcedures.QueryInterface(getLoginToken(), INTERFACEID_CONTENT, PTSOAP_CONTENT_UUID);
					}
					catch (XPRemoteException xpe)
					{
						log.Error(xpe, "Content Server is not installed.  Cannot use com.dalrilia.remote.prc.content.* APIs.");
						throw xpe;
					}

					// Root to which each content getter appends its own "services/..." path.
					absoluteImplURI = new XPURL(webServerURL);
					contentRemoteServerMap.PutElement(queryInterfaceProcedures.GetEndpoint(), absoluteImplURI);
					log.Info("Content Server is located at '{0}'.  It will be used for processing Content APIs (com.dalrilia.remote.prc.content.*).", webServerURL);
				}
				return absoluteImplURI;
			}
		}

		/// <summary>
		/// Appends the project service path to the cached collaboration root. The join is plain
		/// string concatenation, so root "r/" gives "r/services/CollaborationProjectAPI".
		/// </summary>
		private XPURL getCollaborationProjectProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// Takes the session lock; the nested root lookup takes the same lock again.
			lock (this)
			{
				XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
				// A new XPURL is built on every call; only the root is cached.
				XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationProjectAPI");
				return absoluteCollaborationProjectURI;
			}
		}

		private XPURL getCollaborationTaskListProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (this)
			{
				XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
				XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationTaskListAPI");
				return absoluteCollaborationProjectURI;
			}
		}

		private XPURL getCollaborationDiscussionProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (this)
			{
				XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
				XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationDiscussionAPI");
				return absoluteCollaborationProjectURI;
			}
		}

		private XPURL getCollaborationDocumentProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			// Same join as the locked variants. The root lookup takes the session lock itself, so
			// the map access stays guarded.
			XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
			XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationDocumentAPI");
			return absoluteCollaborationProjectURI;
		}

		private XPURL getCollaborationBlogProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
			XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationBlogAPI");
			return absoluteCollaborationProjectURI;
		}

		private XPURL getCollaborationWikiProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
			XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationWikiAPI");
			return absoluteCollaborationProjectURI;
		}

		/// <summary>
		/// Locked variant for the security service path.
		/// </summary>
		private XPURL getCollaborationSecurityProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (this)
			{
				XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
				XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationSecurityAPI");
				return absoluteCollaborationProjectURI;
			}
		}

		private XPURL getCollaborationSubscriptionProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures)
		{
			lock (this)
			{
				XPURL absoluteImplURI = getCollaborationRemoteServerFromGlobalMap(queryInterfaceProcedures);
				XPURL absoluteCollaborationProjectURI = new XPURL(absoluteImplURI.ToString() + "services/CollaborationSubscriptionAPI");
				return absoluteCollaborationProjectURI;
			}
		}

		/// <summary>
		/// Joins the cached content root with the path chosen by each content getter.
		/// </summary>
		private XPURL getContentProceduresFromGlobalMap(IXPQueryInterfaceProcedures queryInterfaceProcedures, String specificURI)
		{
			lock (this)
			{
				XPURL absoluteImplURI = getContentRemoteServerFromGlobalMap(queryInterfaceProcedures);
				// Plain concatenation, so root "r/" with "services/ContentItemAPI" gives
				// "r/services/ContentItemAPI".
				XPURL absoluteContentURI = new XPURL(absoluteImplURI.ToString() + specificURI);
				return absoluteContentURI;
			}
		}

		/// <summary>
		/// Drops the last path segment of the endpoint and joins the relative path with one slash.
		/// For "s/ctx/qi" and "api/Dir": the last '/' is at index 5, the prefix is "s/ctx" and the
		/// result is "s/ctx/api/Dir". A relative path that starts with '/' yields a double slash.
		/// </summary>
		private static String constructAbsoluteProceduresURI(String absoluteEndpointURI, String relativeProcedurePath)
		{
			// The last '/' marks where the endpoint's final segment starts.
			int lastIndex = XPStringUtility.LastIndexOf(absoluteEndpointURI, '/');
			// The end index excludes the slash itself, which is added again below.
			String contextName = XPStringUtility.Substring(absoluteEndpointURI, 0, lastIndex);
			// Exactly one separator is inserted between the prefix and the relative path.
			String absoluteProceduresURI = contextName + '/' + relativeProcedurePath;
			return absoluteProceduresURI;
		}

		//added getter for XPACLPersistence (public)
		public virtual XPACLPersistence getAclPersistence()
		{
			// Created at the end of construction, so it is non-null whenever a constructor
			// returned normally.
			return aclPersistence;
		}
	}
}
