/*
 * Defines a closed set of named setting kinds whose ToString yields the name, matching the
 * PERMISSION strings in XPSettingsManagerConstants plus USERINFO and QUERYSTRING.
 */
using System;

namespace com.dalrilia.remote.portlet.xp{
public class XPSettingType
{
/// <summary>
/// The private constructor limits instances to those declared below; with no Equals override they
/// compare by reference.
/// </summary>
private XPSettingType(String name) { this.name = name;}
internal String name;
public override String ToString() { return name;}

public static XPSettingType Portlet = new XPSettingType("PORTLET");
public static XPSettingType User = new XPSettingType("USER");
public static XPSettingType CommunityPortlet = new XPSettingType("COMMUNITYPORTLET");
public static XPSettingType Community = new XPSettingType("COMMUNITY");
public static XPSettingType Admin = new XPSettingType("ADMIN");
public static XPSettingType Session = new XPSettingType("SESSION");
public static XPSettingType UserInfo = new XPSettingType("USERINFO");
public static XPSettingType QueryString = new XPSettingType("QUERYSTRING");

}
}
