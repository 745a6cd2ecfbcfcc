/*
 * Extends the presentation template manager with expire, unexpire, preview and publish steps for
 * templates.
 */
namespace Dalrilia.Remote.PRC.Content.PresentationTemplate
{
	public interface IPublishablePresentationTemplateManager: IPresentationTemplateManager
	{
		void ExpirePresentationTemplate(IPresentationTemplate presentationTemplate);
		void PreviewPresentationTemplate(IPresentationTemplate presentationTemplate);
		void PublishPresentationTemplate(IPresentationTemplate presentationTemplate);
		void UnexpirePresentationTemplate(IPresentationTemplate presentationTemplate);
	}

}
