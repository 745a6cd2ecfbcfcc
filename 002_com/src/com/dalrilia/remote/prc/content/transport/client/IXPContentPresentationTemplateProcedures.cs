namespace com.dalrilia.remote.prc.content.transport.client
{
	/// <summary>
	/// Addresses templates by UUID string, while the procedural interfaces use integer IDs;
	/// LookupObjectID and LookupUUID convert between the two.
	/// </summary>
	public interface IXPContentPresentationTemplateProcedures
	{
		com.dalrilia.remote.prc.content.XPPresentationTemplate storePresentationTemplate(string loginToken, com.dalrilia.remote.prc.content.XPPresentationTemplate presentationTemplate);

        com.dalrilia.remote.prc.content.XPPresentationTemplate getPresentationTemplate(string loginToken, string presentationTemplateUUID);

        com.dalrilia.remote.prc.content.XPPresentationTemplate[] getPresentationTemplates(string loginToken, string folderUUID);

        void removePresentationTemplate(string loginToken, string presentationTemplateUUID);
        
        /// <summary>
        /// Takes the template text as its own argument next to the template UUID, and returns a
        /// string array.
        /// </summary>
        string[] validateTemplateText(string loginToken, string presentationTemplateUUID, string templateText);

        com.dalrilia.remote.prc.content.XPPresentationTemplate previewPresentationTemplate(string loginToken, string presentationTemplateUUID);

        com.dalrilia.remote.prc.content.XPPresentationTemplate publishPresentationTemplate(string loginToken, string presentationTemplateUUID);

        com.dalrilia.remote.prc.content.XPPresentationTemplate expirePresentationTemplate(string loginToken, string presentationTemplateUUID);
        
        com.dalrilia.remote.prc.content.XPPresentationTemplate unexpirePresentationTemplate(string loginToken, string presentationTemplateUUID);
	}
}
