/*
 * Declares the remote calls for presentation templates. Each call takes a login token first and
 * names templates by UUID string, or gathers them by folder UUID. It covers storing, reading,
 * removing and text checking, plus state-changing calls that each return the resulting template.
 */
namespace com.dalrilia.remote.prc.content.transport.client
{
	public interface IXPContentPresentationTemplateProcedures
	{
		XPPresentationTemplate storePresentationTemplate(string loginToken, XPPresentationTemplate presentationTemplate);

        XPPresentationTemplate getPresentationTemplate(string loginToken, string presentationTemplateUUID);

        XPPresentationTemplate[] getPresentationTemplates(string loginToken, string folderUUID);

        void removePresentationTemplate(string loginToken, string presentationTemplateUUID);
        
        /// <summary>
        /// Takes the template text as its own argument beside the template UUID, and returns a
        /// string array rather than a template.
        /// </summary>
        string[] validateTemplateText(string loginToken, string presentationTemplateUUID, string templateText);

        XPPresentationTemplate previewPresentationTemplate(string loginToken, string presentationTemplateUUID);

        XPPresentationTemplate publishPresentationTemplate(string loginToken, string presentationTemplateUUID);

        XPPresentationTemplate expirePresentationTemplate(string loginToken, string presentationTemplateUUID);
        
        XPPresentationTemplate unexpirePresentationTemplate(string loginToken, string presentationTemplateUUID);
	}
}
