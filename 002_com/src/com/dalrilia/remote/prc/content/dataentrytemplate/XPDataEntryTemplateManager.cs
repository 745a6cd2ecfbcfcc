/*
 * Entry point for finding, creating and removing data entry templates. Lookups call the session's
 * data entry template procedures with the login token and wrap the server's transport objects
 * through XPDataEntryTemplate.fromTransport; exceptions raised there are converted by
 * XPProceduralExceptionTranslationPolicy before they are thrown. Creation makes only a local new
 * object, which reaches the server when its store is called.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Services;

using com.dalrilia.remote.prc;
using com.dalrilia.openfoundation.@extension;

using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.security;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.content;

namespace com.dalrilia.remote.prc.content.dataentrytemplate
{
	using com.dalrilia.remote.prc.content;
	using com.dalrilia.remote.prc.content.folder;
	using com.dalrilia.remote.prc.content.transport.client;
	using com.dalrilia.remote.prc.content.util;
	using com.dalrilia.remote.prc.xp;
	
	public class XPDataEntryTemplateManager : IXPDataEntryTemplateManager
	{

        private XPRemoteSession session;
		
		public XPDataEntryTemplateManager(XPRemoteSession session)
		{
			this.session = session;
		}
		
		public virtual IXPDataEntryTemplate createDataEntryTemplate(IXPFolder containingFolder, string name)
		{
			XPArgumentValidator.checkNotNull(containingFolder, "containing folder");
			// An XPFolder throws on getUUID unless it is live, so the containing folder must have
			// been stored first.
			XPArgumentValidator.checkNotNull(containingFolder.getUUID(), "containings folder UUID");
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPDataEntryTemplate dataEntryTemplate = new XPDataEntryTemplate(session, containingFolder.getUUID());
			dataEntryTemplate.setName(name);
			// The template starts new, so getUUID and other live-only calls on it throw until
			// store succeeds.
			dataEntryTemplate.markStateNew();
			return dataEntryTemplate;
		}
		
		public virtual IXPDataEntryTemplate[] getDataEntryTemplates(IXPFolder folder)
		{
			XPArgumentValidator.checkNotNull(folder, "folder");
			// With the cast that follows, this requires a non-null UUID and a live folder; an
			// IXPFolder that does not implement IXPPersistent fails the cast with
			// InvalidCastException.
			XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
			((IXPPersistent) folder).checkStateLive();
			
			IXPContentDataEntryTemplateProcedures proc = session.getContentDataEntryTemplateProcedures();
			
			XPDataEntryTemplate[] det = null;
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] trnDET = proc.getDataEntryTemplates(session.getLoginToken(), folder.getUUID());
				// A null array from the server gives null, not an empty array; null elements stay
				// null.
				det = XPDataEntryTemplate.fromTransport(session, trnDET);
			}
			catch (System.Exception e)
			{
				XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
				throw xpex;
			}
			return det;
		}
		
		public virtual IXPDataEntryTemplate getDataEntryTemplate(IXPFolder folder, string name)
		{
			XPArgumentValidator.checkNotNull(folder, "folder");
			XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
			XPArgumentValidator.checkValidStringParam(name, "name");
			((IXPPersistent) folder).checkStateLive();
			
			IXPContentDataEntryTemplateProcedures proc = session.getContentDataEntryTemplateProcedures();
			
			XPDataEntryTemplate det = null;
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET = proc.getDataEntryTemplateByName(session.getLoginToken(), folder.getUUID(), name);
				// A null transport object from the server gives a null result.
				det = XPDataEntryTemplate.fromTransport(session, transportDET);
			}
			catch (System.Exception e)
			{
				XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
				throw xpex;
			}
			return det;
		}
		
		public virtual void  removeDataEntryTemplate(IXPDataEntryTemplate dataEntryTemplate)
		{
			XPArgumentValidator.checkNotNull(dataEntryTemplate, "data entry template");
			
			// Only a live template is removed on the server; a new or already deleted one is just
			// marked deleted locally. If the remote call fails, the exception is thrown and the
			// template keeps its state.
			if (((IXPPersistent) dataEntryTemplate).isStateLive())
			{
				IXPContentDataEntryTemplateProcedures proc = session.getContentDataEntryTemplateProcedures();
				try
				{
					proc.removeDataEntryTemplate(session.getLoginToken(), dataEntryTemplate.getUUID());
				}
				catch (System.Exception e)
				{
					throw XPProceduralExceptionTranslationPolicy.translate(e);
				}
			}
			
			((IXPPersistent) dataEntryTemplate).markStateDeleted();
		}
		
		public virtual IXPDataEntryTemplate getDataEntryTemplate(string UUID)
		{
			// Unlike the folder lookups, no folder is checked; the UUID alone is sent.
			XPArgumentValidator.checkValidStringParam(UUID, "UUID");
			
			IXPContentDataEntryTemplateProcedures proc = session.getContentDataEntryTemplateProcedures();
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET = proc.getDataEntryTemplate(session.getLoginToken(), UUID);
				// Wrapping happens inside the try, so its failures are translated too.
				IXPDataEntryTemplate dataEntryTemplate = XPDataEntryTemplate.fromTransport(session, transportDET);
				return dataEntryTemplate;
			}
			catch (System.Exception e)
			{
				XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
				throw xpex;
			}
		}
	}
}
