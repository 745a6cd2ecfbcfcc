using System;
using com.dalrilia.remote.portlet.xp;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Only display providers can obtain this interface. setUsername and setPassword apply a
	/// temporary USERDEFINED credential source, which a provider login then checks. The other
	/// setters choose settings-based credentials in the same way IXPCredentialProvider does.
	/// </summary>
	public interface IXPCredentialSetter
	{
		
		/// <summary>
		/// Initializes the XPDisplayProvider with the given username.  The usernmae is applied with a temporary
		/// credential source of type USERDEFINED and is validated with a provider login
		/// </summary>
		/// <param name="username">String value containing the username</param>
		void setUsername (String username) ;
		
		/// <summary>
		/// Initializes the XPDisplayProvider with the given password.  The password is applied with a temporary
		/// credential source of type USERDEFINED and is validated with a provider login
		/// </summary>
		/// <param name="plaintextPassword">String value containing a plaintext password</param>
		void setPassword (String plaintextPassword) ;
		
		
		/// <summary>
		/// Initializes the display provider with the type of setting where the username will be pulled from
		/// </summary>
		/// <param name="type">XPSettingType value</param>
		void setCredentialSettingType (XPSettingType type) ;
		
		/// <summary>
		/// Initializes the display provider with the Portlet setting name of the username value
		/// </summary>
		/// <param name="paramName">portlet setting name</param>
		void setUsernameParameterName (String paramName) ;
		
		/// <summary>
		/// Initializes the display provider with the Portlet setting name of the password value
		/// </summary>
		/// <param name="paramName">portlet setting name</param>
		void setPasswordParameterName (String paramName) ;
		
		/// <summary>
		/// Initializes the display provider with the password encryption type for Portlet settings that contain encrypted values
		/// </summary>
		/// <param name="type">XPEncryptionType value</param>
		void setCredentialEncryptionType (XPEncryptionType type) ;
		
		/// <summary>
		/// Initializes the display provider with a private key for decrypting Portlet settings that contain encrypted values
		/// </summary>
		/// <param name="key">String value containing the key</param>
		void setPrivateKey (String key) ;
		
	}
}
