using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Changes made through this interface go back to the host portal when the current portlet
	/// request finishes. Any setting writes should be made before returnToPortal.
	/// </summary>
	public interface IXPPortletResponse
	{
		/// <summary>
		/// Sets the hosted display mode back to the portal. If the mode is hosted, the callback method
		/// {@link IXPDisplayProvider#renderResource(IXPPortletContext)} will not be called
		/// <i>after</i> the getRemoteDisplay method is called.
		/// <br> <b>The default mode is restricted.</b> <br> 
		/// <br>
		/// If the mode was set to hosted, then the portal will ask for the display directly from
		/// the URL returned by getRemoteDisplay. The display returned from the remote API must make use
		/// of a supported URL rewriting style that contains enough information to make the HTTP request
		/// stateless to the remote API.</b>
		/// </summary>
		/// <param name="mode">The enumerated hosted display mode</param>
		void setHostedDisplayMode(XPHostedDisplayMode mode);
		
		/// <summary>
		/// Sets the title of an object that a provider would like to use within a given container. For example, a document portlet
		/// would set the identity object's title to its current document name. This allows admins to create portlets that point to specific
		/// documents, but still customize the name (identity object title) of the portlet with a custom name.
		/// </summary>
		void setTitle(String title);
		
		/// <summary>
		/// Returns control back to the host portal requesting content.
		/// </summary>
		void returnToPortal();

		/// <summary>
		/// This method should be sparingly. Inappropriate use of this method can be 
		/// very bad for portlets. It is only meant to be used to store information
		/// that will no longer be used again. Using it for settings such as one(s) that
		/// should not be accessed by the providers is very bad, mostly because we don't
		/// support this type of behavior. 
		/// </summary>
		void setSettingValue(XPSettingType type, String name, String newValue);
		
		/// <summary>
		/// This method should be sparingly. Inappropriate use of this method can be 
		/// very bad for portlets. It is only meant to be used to store information
		/// that will no longer be used again. Using it for settings such as one(s) that
		/// should not be accessed by the providers is very bad, mostly because we don't
		/// support this type of behavior. 
		/// </summary>
		void setEncryptedSettingValue(XPSettingType type, String name, String newValue, IXPCrypto crypto);
		
		/// <summary>
		/// Remove a single setting by type and name.
		/// </summary>
		void removeSettingValue(XPSettingType type, String name);
		
		/// <summary>
		/// Remove all the settings of a given type.
		/// </summary>
		void removeAllSettingValues(XPSettingType type);
	}
}
