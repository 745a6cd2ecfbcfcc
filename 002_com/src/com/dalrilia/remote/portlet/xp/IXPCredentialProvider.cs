using System;
using com.dalrilia.remote.portlet.xp;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// The setters pick where credentials come from: the setting type, the setting names and, for
	/// encrypted settings, the encryption type and key. These must all be set before getUsername or
	/// getPassword can find the values, which otherwise return null.
	/// </summary>
	public interface IXPCredentialProvider
	{

		/// <summary>
		/// Returns the username of the user attempting to log in, or the user prior to single sign-off
		/// </summary>
		/// <return>The username, or null if which setting type and name were set and the user username or process username was not available, or empty string if anonymous user</return>
		String getUsername();
		
		/// <summary>
		/// Returns the password of the user attempting to log in or the user prior to single sign-off
		/// </summary>
		/// <return>The password, or null if which setting type and name were set and the password was not available, or empty string if used doesn't have a password</return>
		String getPassword();
		
		/// <summary>
		/// Indicates which type of setting the username setting name will be pulled from
		/// </summary>
		/// <param name="type">XPSettingType value</param>
		void setCredentialSettingType(XPSettingType type);
		
		/// <summary>
		/// Sets portlet setting name of the username value
		/// </summary>
		/// <param name="paramName">portlet setting name</param>
		void setUsernameParameterName(String paramName);
		
		/// <summary>
		/// Sets portlet setting name of the password value
		/// </summary>
		/// <param name="paramName">portlet setting name</param>
		void setPasswordParameterName(String paramName);
		
		/// <summary>
		/// Sets password encryption type for Portlet settings that contain encrypted values
		/// </summary>
		/// <param name="type">XPEncryptionType value</param>
		void setCredentialEncryptionType(XPEncryptionType type);
		
		/// <summary>
		/// Sets the private key for decrypting Portlet settings that contain encrypted values
		/// </summary>
		/// <param name="key">String value containing the key</param>
		void setPrivateKey(String key);
		
		/// <summary>
		/// Returns the credential source.
		/// </summary>
		XPCredentialSource getCredentialSource();
		
	}
}
