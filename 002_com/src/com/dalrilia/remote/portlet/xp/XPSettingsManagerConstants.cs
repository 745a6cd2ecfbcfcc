/*
 * Gathers the constants shared by the portlet settings code: permission names, PT- header names,
 * content and gadget mode codes, user interface identifiers, and nested groups for alignment,
 * guest status and user info. The private constructor leaves the class as a holder of constants
 * only.
 */
using System;

namespace com.dalrilia.remote.portlet.xp{
public sealed class XPSettingsManagerConstants
{
/// <summary>
/// These six strings equal the names of the matching XPSettingType values; for example
/// PERMISSION_GADGET and XPSettingType.Portlet both give PORTLET.
/// </summary>
public const String PERMISSION_GADGET = "PORTLET";
public const String PERMISSION_ADMIN = "ADMIN";
public const String PERMISSION_COMMUNITY = "COMMUNITY";
public const String PERMISSION_COMMUNITYGADGET = "COMMUNITYPORTLET";
public const String PERMISSION_USER = "USER";
public const String PERMISSION_SESSION = "SESSION";
public const String CSP_GATEWAY_VERSION = "PT-Gateway-Version";
public const String CSP_TIME_ZONE = "PT-Time-Zone";
public const String CSP_USER_NAME = "PT-User-Name";
public const String CSP_USER_ID = "PT-User-ID";
public const String CSP_STYLESHEET_URI = "PT-Stylesheet-URI";
public const String CSP_HOSTPAGE_URI = "PT-Hostpage-URI";
public const String CSP_IMAGESERVER_URI = "PT-Imageserver-URI";
public const String CSP_COMMUNITY_ID = "PT-Community-ID";
public const String CSP_GADGET_ID = "PT-Gadget-ID";
public const String CSP_PORTAL_UUID = "PT-Portal-UUID";
public const String CSP_CLASS_ID = "PT-Class-ID";
public const String CSP_RETURN_URI = "PT-Return-URI";
public const String CSP_CONTENT_MODE = "PT-Content-Mode";
public const String CSP_UI_TYPE = "PT-UI-Type";
public const String CSP_USER_CHARSET = "PT-User-Charset";
/// <summary>
/// The content mode strings carry the same numbers as GADGET_MODE_JOB through
/// GADGET_MODE_PREVIEW_CONTENT_SYNDICATE, so "2" matches preview mode 2. The two summary modes and
/// the invalid value -1 have no string form here.
/// </summary>
public const String CSP_CONTENT_MODE_JOB = "0";
public const String CSP_CONTENT_MODE_RUNTIME = "1";
public const String CSP_CONTENT_MODE_PREVIEW = "2";
public const String CSP_CONTENT_MODE_PREVIEW_CONTENT_SYNDICATE = "3";
public const int GADGET_MODE_INVALID = -1;
public const int GADGET_MODE_JOB = 0;
public const int GADGET_MODE_RUNTIME = 1;
public const int GADGET_MODE_PREVIEW = 2;
public const int GADGET_MODE_PREVIEW_CONTENT_SYNDICATE = 3;
public const int GADGET_MODE_SUMMARY = 4;
public const int GADGET_MODE_SUMMARY_CONTENT_SYNDICATE = 5;
/// <summary>
/// These identifiers are the same strings that XPUserInterface registers, so XPUserInterface.parse
/// maps each of them to its instance.
/// </summary>
public const String USER_INTERFACE_WML = "http://www.dalrilia.com/uis/wml";
public const String USER_INTERFACE_HDML = "http://www.dalrilia.com/uis/hdml";
public const String USER_INTERFACE_PDA = "http://www.dalrilia.com/uis/pda";
public const String USER_INTERFACE_ACCESSIBLE = "http://www.dalrilia.com/uis/section508";
public const String USER_INTERFACE_STANDARD = "";
private XPSettingsManagerConstants()
{
}

public class PortletAlignment
{
public const String KEY = "PT-Alignment";
public const double CSP_REQUIRED = 1.3;
public const int NONE = 0;
public const int NARROW = 1;
public const int WIDE = 2;
public const int HEADER = 3;
public const int FOOTER = 4;
public const int FREEFORM = 5;
}

/// <summary>
/// Pairs the guest flag key with its two values, 1 for a guest and 0 otherwise.
/// </summary>
public class GuestUser
{
public const String KEY = "PT-Guest-User";
public const double CSP_REQUIRED = 1.3;
public const int IS_GUEST = 1;
public const int IS_NOT_GUEST = 0;
}

public class UserInfo
{
public const String HOST_PAGE_QUERY_STRING = "HostPageQueryString";
}

}
}
