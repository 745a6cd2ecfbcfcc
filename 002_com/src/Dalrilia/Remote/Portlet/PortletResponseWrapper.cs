using Quavovik.Dratenix.Proxy;
using Dalrilia.Remote.Util;
using System;
using com.dalrilia.remote.portlet.xp;
using com.dalrilia.openfoundation.extension;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	/// <p>IPortletResponse is the object through which portlets will modify the context of their
	/// environment. This can be used to set the Portlet Title, the PortletMode, and save Settings
	/// in the Portal.</p>
	///
	/// <p>To obtain a handle to one of these objects, see
	/// <seealso cref="PortalContext.GetPortletResponse()"/>.
	///
	/// </summary>
	internal class PortletResponseWrapper : IPortletResponse
	{

		/// <summary>
		/// The library-side response every write is forwarded to.
		/// </summary>
		private IXPPortletResponse wrappedInterface;

		internal PortletResponseWrapper(IXPPortletResponse wrappedInterface){
			this.wrappedInterface = wrappedInterface;

		}


		/// <summary>
		/// Exposes the wrapped library response for code inside this assembly.
		/// </summary>
		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}



		/// <summary>
		/// The hosted display mode defines the context from which your portlet is being
		/// hosted.
		///
		/// </summary>
		/// <param name="mode"> The hosted display mode to set </param>
		/// <exception cref="NotGatewayedException"> if the portlet is not outgatewayed. </exception>
		/// <exception cref="InvalidOperationException"> if the hosted display mode cannot be set
		/// in the current state of the response.
		/// </exception>
		/// <exception cref="ProtocolNotSupportedException"> if the portlet isn't gatewayed in its creation or
		/// it was not gatewayed in a manner to allow the portlet to set the hosted display mode. </exception>
		public void SetHostedDisplayMode(HostedDisplayMode mode)
		{
			// A library illegal-state error, such as setting the mode when the response can no
			// longer change it, becomes InvalidOperationException.
			try {
				XPHostedDisplayMode _t_mode = mode.getUnderlyingObject();
				wrappedInterface.setHostedDisplayMode(_t_mode);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			} catch (XPIllegalStateException e) {
				throw new InvalidOperationException(e.GetMessage());
			}
		}

		/// <summary>
		/// Change the portlet's title.  This method provides a temporary title for the
		/// portlet and will not effect the persisted portlet title in the Portal
		/// repository.
		/// </summary>
		/// <param name="title"> The title to set. </param>
		/// <exception cref="NotGatewayedException"> If the portlet is not outgatewayed.
		/// </exception>
		public void SetTitle(string title)
		{
			try {
				string _t_title = title;
				// Sets only a per-request title; the same three exception mappings as the display
				// mode apply.
				wrappedInterface.setTitle(_t_title);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			} catch (XPIllegalStateException e) {
				throw new InvalidOperationException(e.GetMessage());
			}
		}

		/// <summary>
		/// Method invoked when a user selects an option within a WAP device that redirects the user back
		/// to the portal, this method redirects the user to the URL stored in the
		/// host page key in the DefaultPortalContextRouter and is the mechanism used
		/// for a portlet to force the device to move back to the appropriate location in the
		/// Dalrilia Portal.</p>
		///
		/// <p>This method must be invoked from within one of the four doXXXX methods.
		/// </summary>
		/// <exception cref="NotGatewayedException"> If the portlet is not outgatewayed and cannot return
        /// back to the portal.
		/// </exception>
		public void ReturnToPortal()
		{
			try {
				// Only the not-gatewayed error is mapped here.
				wrappedInterface.returnToPortal();
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}


		/// <summary>
		/// This is used to set a value associated with a given key name for the specified SettingType.
		/// Valid values for SettingType are SETTING_TYPE_PORTLET, SETTING_TYPE_USER, and SETTING_TYPE_COMMUNITY.
		/// Prior to invoking this method, the portlet must invoke
		/// <see cref="PortalContext::DefinePortletSettings"/>;  the name
		/// and type passed into this method must match that of one of the settings in the
		/// collection of settings returned by that method.
		///
		/// </summary>
		/// <param name="type"> The general type of the setting; one of SETTING_TYPE_PORTLET,
		///        SETTING_TYPE_USER, SETTING_TYPE_COMMUNITY, SETTING_TYPE_ADMIN, or
		///        SETTING_TYPE_SESSION </param>
		/// <param name="name"> The setting name as defined in metadata. </param>
		/// <param name="newValue"> The value to be persisted in the Portal; Setting </param>
		/// <seealso cref= #SetEncryptedSettingValue(SettingType, String, String, ICryptoTransform) </seealso>
		/// <exception cref="ArgumentException"> If type is incorrectly passed into this method </exception>
		/// <exception cref="NotGatewayedException"> If the portlet is not gatewayed.
		/// </exception>
		public void SetSettingValue(SettingType type, string name, string newValue)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				string _t_name = name;
				string _t_newValue = newValue;
				// A library argument error, raised when the name and type do not match a defined
				// setting, becomes ArgumentException.
				wrappedInterface.setSettingValue(_t_type, _t_name, _t_newValue);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPIllegalArgumentException e) {
				throw new ArgumentException(e.GetMessage());
			}
		}

		/// <summary>
		/// This method enables a portlet developer to set a value encrypted in some manner
		/// for a specified Setting.
		/// Valid values for SettingType are SETTING_TYPE_PORTLET, SETTING_TYPE_USER, and SETTING_TYPE_COMMUNITY.
		/// Prior to invoking this method, the portlet must invoke
		/// <see cref="PortalContext.DefinePortletSettings"/>;  the name
		/// and type passed into this method must match that of one of the settings in the
		/// collection of settings returned by that method.
		///
		/// </summary>
		/// <param name="type"> The general type of the setting; one of SETTING_TYPE_PORTLET,
		///        SETTING_TYPE_USER, SETTING_TYPE_COMMUNITY, SETTING_TYPE_ADMIN, or
		///        SETTING_TYPE_SESSION </param>
		/// <param name="name"> The setting name as defined in metadata. </param>
		/// <param name="newValue"> The value to be persisted in the Portal; Setting must be visible
		///        on the portlets preferences page. </param>
		/// <param name="crypto"> The encryption technique to use; should be the inverse of getEncryptedSettingValue() </param>
		/// <seealso cref= #SetSettingValue(SettingType, String, String) </seealso>
		public void SetEncryptedSettingValue(SettingType type, string name, string newValue, ICryptoTransform crypto)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				string _t_name = name;
				string _t_newValue = newValue;
				// The transform is adapted to the library crypto interface; reading the value back
				// needs the matching inverse transform.
				com.dalrilia.remote.util.xp.IXPCrypto _t_crypto = new CryptoTransformCrypto(crypto);
				wrappedInterface.setEncryptedSettingValue(_t_type, _t_name, _t_newValue, _t_crypto);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPIllegalArgumentException e) {
				throw new ArgumentException(e.GetMessage());
			} catch (com.dalrilia.remote.util.xp.XPCryptoException e) {
				// The crypto failure keeps the library's inner exception as its cause.
				throw new Dalrilia.Remote.Util.CryptoException(e.GetInnerException());
			}
		}

		/// <summary>
		/// This method removes a single setting value identified by it's key.
		/// Valid values for SettingType are SETTING_TYPE_PORTLET, SETTING_TYPE_USER, and SETTING_TYPE_COMMUNITY.
		/// Prior to invoking this method, the portlet must invoke
		/// <see cref="PortalContext.DefinePortletSettings"/>;  the name
		/// and type passed into this method must match that of one of the settings in the
		/// collection of settings returned by that method.
		///
		/// </summary>
		/// <param name="type"> The general type of the setting; one of SETTING_TYPE_PORTLET,
		///        SETTING_TYPE_USER, SETTING_TYPE_COMMUNITY, SETTING_TYPE_ADMIN, or
		///        SETTING_TYPE_SESSION </param>
		/// <param name="name"> The setting name as defined in metadata. </param>
		/// <exception cref="ArgumentException"> if type is incorrectly passed into this method
		/// </exception>
		public void RemoveSettingValue(SettingType type, string name)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				string _t_name = name;
				// Same argument and gateway mappings as setting a value.
				wrappedInterface.removeSettingValue(_t_type, _t_name);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPIllegalArgumentException e) {
				throw new ArgumentException(e.GetMessage());
			}
		}

		/// <summary>
		/// This method removes all settings of a particular setting type.
		/// </summary>
		/// <param name="type"> The general type of the setting; one of SETTING_TYPE_PORTLET,
		///        SETTING_TYPE_USER, SETTING_TYPE_COMMUNITY, SETTING_TYPE_ADMIN, or SETTING_TYPE_SESSION </param>
		/// <exception cref="ArgumentException"> if type is incorrectly passed into this method </exception>
		public void RemoveAllSettingValues(SettingType type)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				wrappedInterface.removeAllSettingValues(_t_type);
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPIllegalArgumentException e) {
				throw new ArgumentException(e.GetMessage());
			}
		}





		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

}
