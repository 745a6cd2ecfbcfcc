/*
 * Settings facade over one request, with get, set and remove operations for admin, gadget,
 * community, community gadget, user and session settings, plus read-only user info settings,
 * gateway configuration, locale, time zone, cookie path and query string. Single values are
 * strings keyed by name, and whole scopes come back as XPHashtable.
 */
using System;
using com.dalrilia.openfoundation.internationalization;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.portlet.xp
{
	public interface IXPSettingsManager
	{
		void SetAdminSetting(String name, String myValue);
		void SetCommunityGadgetSetting(String name, String myValue);
		void SetCommunitySetting(String name, String myValue);
		void SetGadgetSetting(String name, String myValue);
		void SetUserSetting(String name, String myValue);
		void SetSessionSetting(String name, String myValue);
	
		/// <summary>
		/// Takes the setting type as a string, unlike the XPSettingType values used by the portlet
		/// request and response interfaces.
		/// </summary>
		bool CanSet(String settingType);
		String GetAdminSetting(String name);
		XPHashtable GetAdminSettings();
		XPHashtable GetSessionSettings();
		String GetCommunityGadgetSetting(String name);
		XPHashtable GetCommunityGadgetSettings();
		String GetCommunitySetting(String name);
		XPHashtable GetCommunitySettings();
		String GetCSPVersion();
		int GetGadgetMode();
		String GetGadgetSetting(String name);
		String GetSessionSetting(String name);
		XPHashtable GetGadgetSettings();
		String GetGatewaySpecificConfig(String name);
		XPHashtable GetGatewaySpecificConfig();
		String GetGatewayType();
		XPLocale GetRequestLocale();
		XPTimeZone GetTimeZone();
		String GetUserInfoSetting(String name);
		XPHashtable GetUserInfoSettings();
		String GetUserInterface();
		String GetUserSetting(String name);
		XPHashtable GetUserSettings();
		bool IsGatewayedRequest();
		bool IsInCommunity();
		/// <summary>
		/// Takes the version as a Double while GetCSPVersion returns it as a String.
		/// </summary>
		bool IsCSPVersionAtLeast(Double version);
		void RemoveAdminSetting(String name);
		void RemoveCommunityGadgetSetting(String name);
		void RemoveCommunitySetting(String name);
		void RemoveGadgetSetting(String name);
		void RemoveSessionSetting(String name);
		void RemoveUserSetting(String name);
		void SetHostedDisplayMode();
		void SetCookiePath(String path);
		String GetCookiePath();
		/// <summary>
		/// These bulk removals clear a whole scope at once, while the single-name forms above take
		/// one name each.
		/// </summary>
		void RemoveGadgetSettings();
		void RemoveUserSettings();
		void RemoveCommunityGadgetSettings();
		void RemoveCommunitySettings();
		void RemoveAdminSettings();
		void RemoveSessionSettings();
		XPHashtable GetQueryString();
	}
}
