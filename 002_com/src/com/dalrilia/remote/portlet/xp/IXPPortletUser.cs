using System;
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.portlet.xp;

namespace com.dalrilia.remote.portlet.xp
{		
	/// <summary>
	/// Returns the current user whose browser is making the request
	/// </summary>
	public interface IXPPortletUser
	{
		/// <summary>
		/// Returns the user name of the user attempting to log in.
		/// </summary>
		/// <returns>Returns the user name of the user attempting to log in.</returns>
		String getUserName();
		
		/// <summary>
		/// Returns the user ID of the user attempting to log in.
		/// </summary>
		/// <returns>Returns the user ID of the user attempting to log in.</returns>
		int getUserID();
		
		/// <summary>
		/// Returns the MIME character set the user has set their encoding to.
		/// </summary>
		/// <returns>Returns the MIME character set the user has set their encoding to or null if not set.</returns>
		String getUserCharacterSet();

		/// <summary>
		/// Returns true if the user is a member of the Admin_Settings frunctional group.
		/// </summary>
		/// <returns>Returns true if the user is a member of the Admin_Settings frunctional group.</returns>
		bool hasSettingsRight (XPSettingType settingType);
		
		/// <summary>
		/// Returns an enumerator of XPSettingType objects that identify every functional group that the user is a member of.
		/// </summary>
		/// <returns>Returns an enumerator of XPSettingType objects that identify every functional group that the user is a member of.</returns>
		IXPEnumerator getSettingsRights();
	
		/// <summary>
		/// True if the user has the activity right passed in.
		/// </summary>
		/// <returns>True if the user has the activity right passed in.</returns>
		bool hasActivityRight(String activityRight);
	
		/// <summary>
		/// Returns an enumerator of Strings that are the names of all the activity rights that the user has.
		/// </summary>
		/// <returns>Returns an enumerator of Strings that are the names of all the activity rights that the user has.</returns>
		IXPEnumerator getActivityRights();
		
		/// <summary>
		/// Returns the access level the user has as a member of the community in which the portlet is currently operating.
		/// </summary>
		/// <returns>Returns the access level the user has as a member of the community in which the portlet is currently operating.</returns>
		XPCommunityAccessLevel getCurrentCommunityAccessLevel();
		
		/// <summary>
		/// Returns true if the current user is a guest user.
		/// </summary>
		/// <returns>Returns true if the current user is a guest user.</returns>
		bool isGuestUser();
	}
}
