/*
 * Declares a portlet instance. To the naming and admin settings it gets through IXPPortletBase and
 * IXPObject, it adds its template ID, its containing communities, and per-community string
 * settings. Those settings are addressed by community ID plus setting name.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPPortlet : IXPPortletBase, IXPObject
	{
		int getTemplateID();
		
		int[] queryContainingCommunities();

		com.dalrilia.openfoundation.util.IXPEnumerator getCommunityPortletSettingNames(int communityID);

		System.String getCommunityPortletSetting(int communityID,
		                                          System.String settingName);
		                                          
		void addCommunityPortletSetting(int communityID,
		                                System.String name,
		                                System.String value);
		                                
		void removeCommunityPortletSetting(int communityID,
		                                   System.String name);
	}
}
