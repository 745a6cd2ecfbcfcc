/*
 * Creates, fetches, validates and removes presentation templates for one remote session by turning
 * local calls into server procedure calls. Each server call goes through the session's
 * presentation-template procedures object with the session's login token. Any exception it raises
 * passes through XPProceduralExceptionTranslationPolicy.translate, so callers receive an
 * XPException. Creation is purely local: the new template is only marked new, and removal reaches
 * the server only when the template is already live. Templates coming back from the server arrive
 * as transport objects and are wrapped with XPPresentationTemplate.fromTransport, bound to the
 * same session.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;
namespace com.dalrilia.remote.prc.content.presentationtemplate
{
	public class XPPresentationTemplateManager:IXPPresentationTemplateManager
	{
		/// <summary>
		/// Supplies both the procedures object and the login token for every server call, and is
		/// handed to each template this manager builds.
		/// </summary>
		private XPRemoteSession session;
		
		public XPPresentationTemplateManager(XPRemoteSession session)
		{
			this.session = session;
		}
		
		/// <summary>
		/// No server call is made here; the template is built in memory under the folder's UUID and
		/// leaves this method in state new.
		/// </summary>
		public virtual IXPPresentationTemplate createPresentationTemplate(IXPFolder containingFolder, System.String name, System.String templateText)
		{
			XPArgumentValidator.checkNotNull(containingFolder, "containingFolder ");
			// The folder's UUID is checked as well as the folder itself, because that UUID becomes
			// the template's parent reference in the constructor below.
			XPArgumentValidator.checkValidStringParam(containingFolder.getUUID(), "containing folder UUID");
			XPArgumentValidator.checkValidStringParam(name, "name");
			XPArgumentValidator.checkNotNull(templateText, "template text ");
			
			XPPresentationTemplate presentationTemplate = new XPPresentationTemplate(session, containingFolder.getUUID());
			presentationTemplate.setName(name);
			presentationTemplate.setTemplateText(templateText);
			presentationTemplate.markStateNew();
			return presentationTemplate;
		}
		
		public virtual void  removePresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			XPArgumentValidator.checkNotNull(presentationTemplate, "presentationTemplate");
			checkInstanceOfXPPresentationTemplate(presentationTemplate);
			
			// A template that is not live, such as one from createPresentationTemplate still
			// marked new, has nothing to remove on the server, so only its local state changes.
			if (((IXPPersistent) presentationTemplate).isStateLive())
			{
				IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures = session.getContentPresentationTemplateProcedures();
				try
				{
					contentPresentationTemplateProcedures.removePresentationTemplate(session.getLoginToken(), presentationTemplate.getUUID());
				}
				catch (System.Exception e)
				{
					// A server failure throws before markStateDeleted runs, so the template keeps
					// its live state and the caller can retry.
					throw XPProceduralExceptionTranslationPolicy.translate(e);
				}
			}
			((IXPPersistent) presentationTemplate).markStateDeleted();
		}
		
		public virtual IXPPresentationTemplate[] getPresentationTemplates(IXPFolder folder)
		{
			// The casts below require the folder to be an XPAbstractPersistent; another IXPFolder
			// implementation fails with an InvalidCastException before any server call.
			XPArgumentValidator.checkNotNull(folder, "folder");
			((XPAbstractPersistent) folder).checkStateNotNew();
			((XPAbstractPersistent) folder).checkStateNotDeleted();
			
			IXPContentPresentationTemplateProcedures ctp = session.getContentPresentationTemplateProcedures();
			
			IXPPresentationTemplate[] retVal = null;
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPPresentationTemplate[] transportPresentationTemplates = ctp.getPresentationTemplates(session.getLoginToken(), folder.getUUID());
				retVal = XPPresentationTemplate.fromTransport(session, transportPresentationTemplates);
				// This check sits inside the try, so if it fails, its exception is passed through
				// translate just like a server error.
				XPArgumentValidator.checkReturnValueNotNull(retVal, "returned presentation template array is null or");
			}
			catch (System.Exception e)
			{
				XPException p = XPProceduralExceptionTranslationPolicy.translate(e);
				throw p;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Sends the given text, not the template's stored text, together with the template's UUID,
		/// and returns the server's string array as received.
		/// </summary>
		public virtual System.String[] validateTemplateText(IXPPresentationTemplate presentationTemplate, System.String templateText)
		{
			XPArgumentValidator.checkNotNull(presentationTemplate, "presentationTemplate");
			XPArgumentValidator.checkNotNull(templateText, "templateText");
			((XPAbstractPersistent) presentationTemplate).checkStateNotNew();
			((XPAbstractPersistent) presentationTemplate).checkStateNotDeleted();
			checkInstanceOfXPPresentationTemplate(presentationTemplate);
			
			IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures = session.getContentPresentationTemplateProcedures();
			
			System.String[] result = null;
			try
			{
				result = contentPresentationTemplateProcedures.validateTemplateText(session.getLoginToken(), presentationTemplate.getUUID(), templateText);
				XPArgumentValidator.checkReturnValueNotNull(result, "PCS tag syntax error String array");
			}
			catch (System.Exception e)
			{
				XPException p = XPProceduralExceptionTranslationPolicy.translate(e);
				throw p;
			}
			return result;
		}
		
		public virtual IXPPresentationTemplate getPresentationTemplate(System.String templateUUID)
		{
			// Looks up one template by UUID alone; no folder or local state is involved.
			XPArgumentValidator.checkValidStringParam(templateUUID, "UUID");
			IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures = session.getContentPresentationTemplateProcedures();
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPPresentationTemplate transportPresentationTemplate = contentPresentationTemplateProcedures.getPresentationTemplate(session.getLoginToken(), templateUUID);
				XPPresentationTemplate retVal = XPPresentationTemplate.fromTransport(session, transportPresentationTemplate);
				return retVal;
			}
			catch (System.Exception e)
			{
				XPException p = XPProceduralExceptionTranslationPolicy.translate(e);
				throw p;
			}
		}
		
		/// <summary>
		/// Guards later casts to the concrete XPPresentationTemplate by refusing any other
		/// IXPPresentationTemplate implementation with XPIllegalStateException. It is protected and
		/// virtual so the publishable subclass can reuse it.
		/// </summary>
		protected virtual void  checkInstanceOfXPPresentationTemplate(IXPPresentationTemplate contentItem)
		{
			if (!(contentItem is XPPresentationTemplate))
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("The presentationTemplate was not of the expected type: XPPresentationTemplate. This is an internal EDK error.");
		}
	}
}
