/*
 * Counterpart of ICredentialProvider that writes a user name and plaintext password, with the same
 * setting, naming and encryption setters.
 */
namespace Dalrilia.Remote.Portlet
{
	public interface ICredentialSetter
	{
		void SetUsername(string username);
		void SetPassword(string plaintextPassword);
		void SetCredentialSettingType(Dalrilia.Remote.Portlet.SettingType type);
		void SetUsernameParameterName(string paramName);
		void SetPasswordParameterName(string paramName);
		void SetCredentialEncryptionType(Dalrilia.Remote.Portlet.EncryptionType type);
		void SetPrivateKey(string key);
	}

}
