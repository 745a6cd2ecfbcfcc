/*
 * Client-side model of a wiki page that lives on the server and is reached through an
 * XPRemoteSession. Setters change only local fields. store converts the page to the transport
 * XPWikiPage with toProcedural, sends it with the session's login token through the wiki
 * procedures, and copies the server's reply back. fromProcedural builds pages from transport
 * objects, and failures from the remote calls are turned into an XPException by
 * XPProceduralExceptionTranslationPolicy. Lifecycle checks from XPAbstractPersistent guard most
 * accessors.
 */
using System;
using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.security;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.xp;

using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.wiki
{

	public class XPWikiPage : XPAbstractPersistent, IXPWikiPage
	{
		private string content;
		private string author;
		private XPDateTime createdDate;
		private int id;
		/// <summary>
		/// Filled by getContainingProject on each call and not read anywhere else in this class.
		/// </summary>
		private IXPProject containingProject;
		private int containingProjectID;
		private XPDateTime lastModifiedDate;
		private string lastModifiedBy;
		private string displayName;
		private XPRemoteSession session;
		private int revision;
		private int numberOfViews;

		/// <summary>
		/// A new page knows only its session and project ID; other fields stay at default values
		/// until setters, store or assignFromProcedural fill them.
		/// </summary>
		public XPWikiPage(XPRemoteSession session, int projectID)
		{
			this.containingProjectID = projectID;
			this.session = session;

		}

		public virtual void store()
		{
			checkStateNotDeleted();
			IXPCollaborationWikiProcedures procedural = session.getCollaborationWikiProcedures();
			string procLoginToken = session.getLoginToken();
			try
			{
				// toProcedural leaves revision and numberOfViews out of the request, so those
				// values are taken from the reply only.
				com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage storedPage = procedural.storeWikiPage(procLoginToken, this.toProcedural());
				// The reply is converted into a temporary page whose fields are copied onto this
				// instance below, so existing references to this object see the stored values.
				XPWikiPage storedWikiPage = XPWikiPage.fromProcedural(session, storedPage);
				markStateLive();
				this.id = storedWikiPage.id;
				this.author = storedWikiPage.author;
				this.displayName = storedWikiPage.displayName;
				this.content = storedWikiPage.content;
				this.createdDate = storedWikiPage.createdDate;
				this.lastModifiedBy = storedWikiPage.lastModifiedBy;
				this.lastModifiedDate = storedWikiPage.lastModifiedDate;
				this.numberOfViews = storedWikiPage.numberOfViews;
				this.revision = storedWikiPage.revision;
				storedWikiPage.markStateLive();

			}
			catch (Exception e)
			{
				// Any exception from the call, the conversion or the copying is rethrown as the
				// translated XPException; most branches of the policy carry over only its message.
				XPException translatedException = XPProceduralExceptionTranslationPolicy.translate(e);
				throw translatedException;
			}

		}

		public virtual string getAuthor()
		{
			checkStateNotDeleted();
			// Values set by the server, such as author, id, dates, revision and view count, also
			// require checkStateNotNew. Content and display name, which callers set, are readable
			// on a new page.
			checkStateNotNew();
			return this.author;
		}

		public virtual IXPProject getContainingProject()
		{
			checkStateNotDeleted();
			// The project is fetched again on every call through a new project manager, never
			// served from the containingProject field.
			IXPProjectManager projectManager = session.getCollaborationFactory().getProjectManager();
			try
			{
				this.containingProject = projectManager.getProject(containingProjectID);
			}
			catch (Exception e)
			{
				XPException translatedException = XPProceduralExceptionTranslationPolicy.translate(e);
				throw translatedException;
			}
			((IXPPersistent)containingProject).markStateLive();
			return containingProject;
		}

		public virtual string getContent()
		{
			checkStateNotDeleted();
			return this.content;
		}

		public virtual XPDateTime getCreatedDate()
		{
			this.checkStateNotDeleted();
			this.checkStateNotNew();
			return this.createdDate;
		}

		public virtual string getDisplayName()
		{
			checkStateNotDeleted();
			return this.displayName;
		}

		public virtual int getID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return this.id;
		}

		public virtual XPDateTime getLastModified()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return this.lastModifiedDate;
		}

		public virtual string getLastModifiedBy()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return this.lastModifiedBy;
		}

		public virtual int getNumberViews()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return numberOfViews;
		}

		public virtual IXPObjectReference[] getObjectReferences()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			IXPCollaborationWikiProcedures procedural = this.session.getCollaborationWikiProcedures();
			string procLoginToken = this.session.getLoginToken();
			try
			{
				// The references are requested with the page's project ID and its own id. Each one
				// is converted with XPObjectReference.fromProcedural into a new array of the same
				// length and order.
				com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] procReferences = procedural.getObjectReferences(procLoginToken, this.containingProjectID, this.id);
				int size = procReferences.Length;
				IXPObjectReference[] references = new IXPObjectReference[size];
				for (int i = 0; i < size; i++)
					references[i] = com.dalrilia.remote.prc.collaboration.XPObjectReference.fromProcedural(procReferences[i]);
				return references;

			}
			catch (Exception e)
			{
				XPException translatedException = XPProceduralExceptionTranslationPolicy.translate(e);
				throw translatedException;

			}
		}

		public virtual int getRevision()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return revision;
		}

		/// <summary>
		/// Changes stay local until store is called. An empty string is accepted; only null is
		/// rejected.
		/// </summary>
		public virtual void setContent(string content)
		{
			checkStateNotDeleted();
			if (content == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Content cannot be null.");
			this.content = content;
		}

		public virtual void setDisplayName(string displayName)
		{
			checkStateNotDeleted();
			if (displayName == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Display name cannot be null.");
			this.displayName = displayName;
		}

		/// <summary>
		/// The one accessor with no state check, so the project ID can be read even after deletion.
		/// </summary>
		public virtual int getContainingProjectID()
		{
			return containingProjectID;
		}

		internal static XPWikiPage fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage proceduralWikiPage)
		{
			// A null transport page yields null rather than an exception.
			if (proceduralWikiPage == null)
				return null;
			XPWikiPage page = new XPWikiPage(session, proceduralWikiPage.getContainingProjectID());
			// assignFromProcedural overwrites every field with the transport page's values,
			// including the project ID the constructor just set.
			XPWikiPage.assignFromProcedural(page, proceduralWikiPage);
			return page;
		}

		private static void assignFromProcedural(XPWikiPage wikiPage, com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage proceduralWikiPage)
		{
			wikiPage.author = proceduralWikiPage.getAuthor();
			// Created and last-modified values are cast to XPDateTime, so a value of another
			// runtime type fails here with InvalidCastException.
			wikiPage.createdDate = (XPDateTime)proceduralWikiPage.getCreated();
			wikiPage.id = proceduralWikiPage.getId();
			wikiPage.containingProjectID = proceduralWikiPage.getContainingProjectID();
			wikiPage.content = proceduralWikiPage.getContent();
			wikiPage.lastModifiedDate = (XPDateTime)(proceduralWikiPage.getLastModified());
			wikiPage.lastModifiedBy = proceduralWikiPage.getLastModifiedBy();
			wikiPage.displayName = proceduralWikiPage.getDisplayName();
			wikiPage.revision = proceduralWikiPage.getRevision();
			wikiPage.numberOfViews = proceduralWikiPage.getNumberOfViews();
		}

		private com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage toProcedural()
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage wikiPage = new com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage();
			wikiPage.setAuthor(this.author);
			// Revision and numberOfViews are not set on the transport object.
			wikiPage.setCreated(this.createdDate);
			wikiPage.setId(this.id);
			wikiPage.setContainingProjectID(this.containingProjectID);
			wikiPage.setContent(this.content);
			wikiPage.setLastModified(this.lastModifiedDate);
			wikiPage.setLastModifiedBy(this.lastModifiedBy);
			wikiPage.setDisplayName(this.displayName);
			return wikiPage;
		}


	}
}
