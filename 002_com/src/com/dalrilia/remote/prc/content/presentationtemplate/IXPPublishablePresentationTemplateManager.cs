namespace com.dalrilia.remote.prc.content.presentationtemplate
{
	/// <summary> 
	/// IXPPublishablePresentationTemplateManager allows for the removal of IXPPresentationTemplate objects 
	/// and publishing operations.</summary>
	public interface IXPPublishablePresentationTemplateManager:IXPPresentationTemplateManager
	{		
		/// <summary>Preview the specified presentation template. This method will only perform the 
		/// preview operation if the Content Management Server API has been set to auto check in 
		/// content items AND auto preview presentation templates and the presentation 
		/// template has been checked in. Otherwise, this method throws an 
		/// IXPModuleFatalException with error id XPCollaborationException.OPERATION_DENIED.</summary>		
		void  previewPresentationTemplate(IXPPresentationTemplate presentationTemplate);
		
		
		/// <summary>Publish the presentation template.	This method will only perform the 
		/// publish operation if the Content Management Server API has been set to auto check in 
		/// content items AND auto preview presentation templates and the presentation 
		/// template has been checked in. Otherwise, this method throws an 
		/// IXPModuleFatalException with error id XPCollaborationException.OPERATION_DENIED.</summary>
		void  publishPresentationTemplate(IXPPresentationTemplate presentationTemplate);
		
		
		/// <summary> Expire the presentation template.</summary>
		void  expirePresentationTemplate(IXPPresentationTemplate presentationTemplate);
		
		
		/// <summary> Unexpire the presentation template.</summary>
		void  unexpirePresentationTemplate(IXPPresentationTemplate presentationTemplate);	    
	}
}
