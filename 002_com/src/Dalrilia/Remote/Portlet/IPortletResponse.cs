/*
 * Portlet response: set the display mode and title, return to the portal, and write or remove
 * settings.
 */
using System.Security.Cryptography;

namespace Dalrilia.Remote.Portlet
{
	public interface IPortletResponse
	{
		void SetHostedDisplayMode(Dalrilia.Remote.Portlet.HostedDisplayMode mode);
		void SetTitle(string title);
		void ReturnToPortal();
		void SetSettingValue(Dalrilia.Remote.Portlet.SettingType type, string name, string newValue);
		/// <summary>
		/// Mirrors IPortletRequest.GetEncryptedSettingValue: the caller supplies the transform that
		/// encrypts the new value.
		/// </summary>
		void SetEncryptedSettingValue(Dalrilia.Remote.Portlet.SettingType type, string name, string newValue, ICryptoTransform crypto);
		void RemoveSettingValue(Dalrilia.Remote.Portlet.SettingType type, string name);
		/// <summary>
		/// Clears every setting of one type in a single call.
		/// </summary>
		void RemoveAllSettingValues(Dalrilia.Remote.Portlet.SettingType type);
	}

}
