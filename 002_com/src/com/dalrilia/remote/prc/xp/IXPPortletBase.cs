/*
 * Declares the portlet features layered over IXPObject: alignment, the web service ID, named
 * string admin settings, and gateway link creation for a community and URL.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPPortletBase : IXPObject
	{
		void setAlignment(XPAlignment align);

		XPAlignment getAlignment();

		int getWebServiceID();

		void addAdminSetting(System.String name, System.String value);

		void removeAdminSetting(System.String name);
		
		com.dalrilia.openfoundation.util.IXPEnumerator getAdminSettingNames();
		
		System.String getAdminSetting(System.String name);

		// Will be null for web links
		System.String createGatewayLink( int communityID, System.String URL );
  }
}
