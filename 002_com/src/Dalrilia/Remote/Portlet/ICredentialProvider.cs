/*
 * Credential provider: configure how credentials are read, then get the user name and password.
 */
namespace Dalrilia.Remote.Portlet
{
	public interface ICredentialProvider
	{
		string GetUsername();
		string GetPassword();
		void SetCredentialSettingType(Dalrilia.Remote.Portlet.SettingType type);
		void SetUsernameParameterName(string paramName);
		void SetPasswordParameterName(string paramName);
		void SetCredentialEncryptionType(Dalrilia.Remote.Portlet.EncryptionType type);
		/// <summary>
		/// Setting type, parameter names, encryption type and private key are configured through
		/// the setters before the credentials are read back.
		/// </summary>
		void SetPrivateKey(string key);
		CredentialSource GetCredentialSource();
	}

}
