/*
 * Describes one page with a title, instructions, help URI and image URI. The values are set only
 * through the four-argument constructor and read through virtual getters; the parameterless
 * constructor leaves all four null.
 */
namespace com.dalrilia.remote.sci.xp { 
	public class XPXuiPage { 

		private string m_title; 
		private string m_instructions; 
		private string m_helpURI; 
		private string m_imageURI; 

		public XPXuiPage() { 
		} 
		
		public XPXuiPage(string title, string instructions, string helpURI, string imageURI) { 
			m_title = title; 
			m_instructions = instructions; 
			m_helpURI = helpURI; 
			m_imageURI = imageURI; 
		} 
    
		public virtual string GetTitle() { 
			return m_title; 
		} 
    
		public virtual string GetInstructions() { 
			return m_instructions; 
		} 
    
		public virtual string GetHelpURI() { 
			return m_helpURI; 
		} 
    
		public virtual string GetImageURI() { 
			return m_imageURI; 
		} 
    } //end XPXuiPage 
} 
