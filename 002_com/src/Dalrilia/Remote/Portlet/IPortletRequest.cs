/*
 * Portlet request: settings, mode, time zone, IDs, URIs, gateway and community state, basic auth
 * and layout details.
 */
using System;
using System.Collections;
using System.Security.Cryptography;

namespace Dalrilia.Remote.Portlet
{
	public interface IPortletRequest: Dalrilia.Remote.Portlet.IGenericRequest
	{
		string GetSettingValue(Dalrilia.Remote.Portlet.SettingType type, string name);
		/// <summary>
		/// For encrypted settings the caller supplies the ICryptoTransform that decrypts the stored
		/// value.
		/// </summary>
		string GetEncryptedSettingValue(Dalrilia.Remote.Portlet.SettingType type, string name, ICryptoTransform crypto);
		IDictionary GetSettingCollection(Dalrilia.Remote.Portlet.SettingType type);
		Dalrilia.Remote.Portlet.UserInterface GetUserInterface();
		PortletMode GetPortletMode();
		/// <summary>
		/// HasTimeZone lets a caller check before GetTimeZone.
		/// </summary>
		bool HasTimeZone();
		TimeZone GetTimeZone();
		int GetPortletID();
		string GetGatewayConfigValue(string valueName);
		string GetPortalUUID();
		int GetClassID();
		int GetPageID();
		int GetCommunityID();
		Uri GetReturnURI();
		Uri GetHostPageURI();
		Uri GetStylesheetURI();
		Uri GetImageServerURI();
		AggregationMode GetAggregationMode();
		string GetProtocolVersion();
		/// <summary>
		/// IsGatewayed and IsInCommunity are flags; GetCommunityID and GetSubPortalID give the
		/// matching IDs.
		/// </summary>
		bool IsGatewayed();
		int GetSubPortalID();
		bool IsInCommunity();
		string GetBasicAuthUsername();
		string GetBasicAuthPassword();
		/// <summary>
		/// HasBasicAuth lets a caller check before reading the basic auth user name and password.
		/// </summary>
		bool HasBasicAuth();
		Alignment GetAlignment();
		string GetHostPageURLQueryString();
	}

}
