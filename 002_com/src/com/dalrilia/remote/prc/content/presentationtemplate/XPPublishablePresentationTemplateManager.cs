/*
 * Adds preview, publish, expire and unexpire on top of the presentation template manager. The four
 * public methods are thin wrappers around two private helpers, and a boolean picks which of two
 * server procedures each helper calls. Before any server call, both helpers require, in this
 * order, a non-null template with a valid UUID, of the concrete XPPresentationTemplate type, in
 * live state, and not attached to a data entry template. The server's reply, an updated transport
 * template, is copied into the caller's own object through setCurrentFromTransport, so the
 * caller's instance changes in place without a new lookup.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;
namespace com.dalrilia.remote.prc.content.presentationtemplate
{
	public class XPPublishablePresentationTemplateManager:XPPresentationTemplateManager, IXPPublishablePresentationTemplateManager
	{
		/// <summary>
		/// Kept separately because the base class's session field is private; both fields hold the
		/// session passed to the constructor.
		/// </summary>
		private XPRemoteSession session;
		public XPPublishablePresentationTemplateManager(XPRemoteSession session):base(session)
		{
			this.session = session;
		}
		/// <summary>
		/// The cast has no type test of its own; callers run checkInstanceOfXPPresentationTemplate
		/// first, so a foreign implementation is refused there instead.
		/// </summary>
		private void  checkNoAttachedDET(IXPPresentationTemplate presentationTemplate)
		{
			XPPresentationTemplate pt = (XPPresentationTemplate) presentationTemplate;
			IXPDataEntryTemplate det = pt.getAttachedDataEntryTemplate();
			// The attached template's name goes into the message so the caller can see which data
			// entry template blocks the operation.
			if (det != null)
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("When publishing a Presentation Template it cannot be attached to a Data Entry Template. This Presentation Template is attached to Data Entry Template: " + det.getName());
		}
		private void  previewPublish(IXPPresentationTemplate presentationTemplate, bool preview)
		{
			XPArgumentValidator.checkNotNull(presentationTemplate, "presentationTemplate");
			XPArgumentValidator.checkValidStringParam(presentationTemplate.getUUID(), "presentationTemplate");
			checkInstanceOfXPPresentationTemplate(presentationTemplate);
			((IXPPersistent) presentationTemplate).checkStateLive();
			// Runs last among the checks so the cast inside it only ever sees an
			// XPPresentationTemplate.
			checkNoAttachedDET(presentationTemplate);
			IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures = session.getContentPresentationTemplateProcedures();
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPPresentationTemplate transportPresentationTemplate = null;
				// true selects the server's preview procedure and false its publish procedure;
				// publishPresentationTemplate, for example, passes false.
				if (preview)
					transportPresentationTemplate = contentPresentationTemplateProcedures.previewPresentationTemplate(session.getLoginToken(), presentationTemplate.getUUID());
				else
					transportPresentationTemplate = contentPresentationTemplateProcedures.publishPresentationTemplate(session.getLoginToken(), presentationTemplate.getUUID());
				
				XPPresentationTemplate ppt = (XPPresentationTemplate) presentationTemplate;
				// Overwrites the local object's fields with the server's reply instead of
				// returning it, which is why the public methods return void.
				ppt.setCurrentFromTransport(transportPresentationTemplate);
			}
			catch (System.Exception e)
			{
				// The local refresh happens only after a successful call; on failure the object is
				// unchanged and the translated exception propagates.
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}
		public virtual void  previewPresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			previewPublish(presentationTemplate, true);
		}
		public virtual void  publishPresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			previewPublish(presentationTemplate, false);
		}
		/// <summary>
		/// Same checks and flow as previewPublish, except that true selects expire and false
		/// selects unexpire.
		/// </summary>
		private void  expireUnexpire(IXPPresentationTemplate presentationTemplate, bool expire)
		{
			XPArgumentValidator.checkNotNull(presentationTemplate, "presentationTemplate");
			XPArgumentValidator.checkValidStringParam(presentationTemplate.getUUID(), "presentationTemplate UUID");
			checkInstanceOfXPPresentationTemplate(presentationTemplate);
			((IXPPersistent) presentationTemplate).checkStateLive();
			checkNoAttachedDET(presentationTemplate);
			IXPContentPresentationTemplateProcedures contentPresentationTemplateProcedures = session.getContentPresentationTemplateProcedures();
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPPresentationTemplate transportPresentationTemplate = null;
				if (expire)
					transportPresentationTemplate = contentPresentationTemplateProcedures.expirePresentationTemplate(session.getLoginToken(), presentationTemplate.getUUID());
				else
					transportPresentationTemplate = contentPresentationTemplateProcedures.unexpirePresentationTemplate(session.getLoginToken(), presentationTemplate.getUUID());
				
				XPPresentationTemplate ppt = (XPPresentationTemplate) presentationTemplate;
				ppt.setCurrentFromTransport(transportPresentationTemplate);
			}
			catch (System.Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}
		public virtual void  expirePresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			expireUnexpire(presentationTemplate, true);
		}
		public virtual void  unexpirePresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			expireUnexpire(presentationTemplate, false);
		}
	}
}
