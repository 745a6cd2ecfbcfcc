/*
 * Portlet user: name and ID, settings and activity rights, community access level, guest flag and
 * character set.
 */
using System.Collections;

namespace Dalrilia.Remote.Portlet
{
	public interface IPortletUser
	{
		string GetUserName();
		int GetUserID();
		bool HasSettingsRight(Dalrilia.Remote.Portlet.SettingType settingType);
		/// <summary>
		/// Rights are enumerated through non-generic IEnumerator, so items need a cast.
		/// </summary>
		IEnumerator GetSettingsRights();
		bool HasActivityRight(string activityRight);
		IEnumerator GetActivityRights();
		Dalrilia.Remote.Portlet.CommunityAccessLevel GetCurrentCommunityAccessLevel();
		bool IsGuestUser();
		string GetUserCharacterSet();
	}

}
