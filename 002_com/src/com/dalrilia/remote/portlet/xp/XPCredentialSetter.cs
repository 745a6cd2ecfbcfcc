/*
 * Writes a username and password into the portlet response as settings, taking the destination
 * from the configuration file first and from values stored through the setter methods second.
 * setUsername tries the config path, then the programmatic path, and throws XPException if neither
 * is complete. setPassword first converts the plaintext through encryptPassword, then makes the
 * same two-step choice of destination. The programmatic values stay null until their setters run,
 * so those setters must be called before setUsername or setPassword for the fallback to apply.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.security;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.portlet.xp
{
	using System;
	using System.Runtime.CompilerServices;
	using IOKLogger = com.dalrilia.openkernel.log.IOKLogger;
	using XPConfigurationHelper = com.dalrilia.openfoundation.extension.ConfigurationHelper;
	using XPBase64Coder = com.dalrilia.openfoundation.util.XPBase64Coder;
	using XPException = com.dalrilia.openfoundation.util.XPException;
	using XPStringUtility = com.dalrilia.openfoundation.util.XPStringUtility;
	using XPLogHelper = com.dalrilia.remote.util.xp.OpenLogHelper;
	using IXPCrypto = com.dalrilia.openfoundation.security.IXPCrypto;

    public class XPCredentialSetter : IXPCredentialSetter
	{
		private IXPPortletResponse portletResponse;
		private IOKLogger okLogger;
		/// <summary>
		/// Programmatic fallbacks. progSetSettingType is shared by the username and password paths,
		/// and progSetPrivateKey is used by both RC2 and AES.
		/// </summary>
		private string progSetUsernameParam = null;
		private string progSetPasswordParam = null;
		private XPSettingType progSetSettingType = null;
		private XPEncryptionType progSetEncryptionType = null;
		private string progSetPrivateKey = null;

		public XPCredentialSetter(IXPPortletResponse response)
		{
			portletResponse = response;
			okLogger = XPPortletContext.GetLogger("ICredentialSetter");
		}


		public virtual void setUsername(System.String username)
		{
			okLogger.Debug("SetUsername called.");
			// The config file wins. Code settings are consulted only when the config path returns
			// false, so a complete config overrides any setter calls.
			if (useConfigFileToSetUsername(username))
				okLogger.Debug("Wrote username to response headers based on config file.");
			else if (useCodeSettingsToSetName(username))
				okLogger.Debug("Wrote username to response headers based on settings in code.");
			else
			{
				okLogger.Error("No settings for writing response headers.");
				throw new XPException("No settings for writing response headers.");
			}
		}

		/// <summary>
		/// Both the setting type and the username parameter name must be set. A type without a
		/// name, or a name without a type, counts as not configured.
		/// </summary>
		private bool useCodeSettingsToSetName(System.String username)
		{
			if (progSetSettingType == null)
			{
				okLogger.Warn("CredentialSettingType not set programmatically.");
				return false;
			}
			else if (progSetUsernameParam == null || progSetUsernameParam.Length == 0)
			{
				okLogger.Warn("UsernameParameterName not set programmatically.");
				return false;
			}
			else
			{
				okLogger.Debug("Writing username to '" + progSetSettingType + "' header, parameter '" + progSetUsernameParam + "'.");
				portletResponse.setSettingValue(progSetSettingType, progSetUsernameParam, username);
				return true;
			}
		}

		/// <summary>
		/// Reads CredentialSettingType and UsernameParameterName from a new configuration helper on
		/// each call. A missing or empty value, or a type name that XPCredentialManager.fromString
		/// cannot map, returns false. The caller then uses the programmatic type and name together,
		/// so a config type is never combined with a programmatic name.
		/// </summary>
		private bool useConfigFileToSetUsername(System.String username)
		{
			XPConfigurationHelper config = new XPConfigurationHelper();
			System.String userType = config.GetStringValue("CredentialSettingType");
			if (userType == null || userType.Length == 0)
			{
				okLogger.Warn("CredentialSettingType not found in config file.");
				return false;
			}
			System.String userParam = config.GetStringValue("UsernameParameterName");
			if (userParam == null || userParam.Length == 0)
			{
				okLogger.Warn("UsernameParameterName not found in config file.");
				return false;
			}
			
			XPSettingType type = XPCredentialManager.fromString(userType);
			if (type == null)
			{
				okLogger.Warn("CredentialSettingType '" + userType + "' not a known type.");
				return false;
			}
			okLogger.Debug("Writing username to '" + type + "' header, parameter '" + userParam + "'.");
			portletResponse.setSettingValue(type, userParam, username);
			return true;
		}

		public virtual void  setPassword(System.String plaintextPassword)
		{
			okLogger.Debug("SetPassword called.");
			// Encryption happens before the destination is chosen, so both the config path and the
			// code path write the already converted value. Null here means no usable encryption
			// type was found.
			System.String password = encryptPassword(plaintextPassword);
			if (password == null)
			{
				okLogger.Error("No settings for encrypting password");
				throw new XPException("No settings for encrypting password");
			}
			if (useConfigFileToSetPassword(password))
				okLogger.Debug("Wrote password to response headers based on config file.");
			else if (useCodeSettingsToSetPassword(password))
				okLogger.Debug("Wrote password to response headers based on settings in code.");
			else
			{
				okLogger.Error("No settings for writing response headers.");
				throw new XPException("No settings for writing response headers.");
			}
		}
		
		
		/// <summary>
		/// The encoding name comes from CredentialEncryptionType in the config file if that is
		/// non-empty, else from progSetEncryptionType, else null is returned. Names are compared
		/// ignoring case, so a config value of "base64" selects the Base64 branch. An unrecognised
		/// name returns null, but a key-based type with no key throws instead.
		/// </summary>
		private System.String encryptPassword(System.String password)
		{
			XPConfigurationHelper config = new XPConfigurationHelper();
			System.String encryptionName = config.GetStringValue("CredentialEncryptionType");
			if (encryptionName == null || encryptionName.Length == 0)
			{
				if (progSetEncryptionType != null)
				{
					encryptionName = progSetEncryptionType.name;
					okLogger.Debug("Encryption type '" + encryptionName + "' set programmatically.");
				}
				else
				{
					okLogger.Warn("CredentialEncryptionType setting not found.");
					return null;
				}
			}
			else
				okLogger.Debug("Encryption type '" + encryptionName + "' read from config file.");

            if (XPStringUtility.EqualsIgnoreCase(encryptionName, XPEncryptionType.NONE.name))
			{
				okLogger.Debug("Setting password as plain-text.");
				return password;
			}
			else if (XPStringUtility.EqualsIgnoreCase(encryptionName, XPEncryptionType.BASE64.name))
			{
				// Base64 of the bytes from XPStringUtility.GetBytes. No key is involved.
				System.String encoded = XPBase64Coder.Encode(XPStringUtility.GetBytes(password));
				okLogger.Debug("Setting password Base64 encoded.");
				return encoded;
			}
			else if (XPStringUtility.EqualsIgnoreCase(encryptionName, XPEncryptionType.RC2.name))
			{
				// get key from config file, default to value set programmatically if not found in file.
				System.String privateKey = config.GetStringValue("RC2PrivateKey");
				// The config key is used first, then progSetPrivateKey. The same programmatic key
				// serves both RC2 and AES.
				if (privateKey == null || privateKey.Length == 0)
				{
					privateKey = progSetPrivateKey;
					if (privateKey == null || privateKey.Length == 0)
					{
						okLogger.Error("No private key found for RC2 encryption.");
						throw new XPException("No private key found for RC2 encryption.");
					}
					okLogger.Debug("RC2 private key set programmatically.");
				}
				else
					okLogger.Debug("RC2 private key read from config file.");
				// The RC2 key is passed to Encrypt as the string itself, unlike the AES branch,
				// which decodes it first.
				IXPCrypto crypto = XPCrypto.GetInstance(XPCryptoType.RC2_40);
				okLogger.Debug("Setting password RC2 encrypted.");
				return crypto.Encrypt(password, privateKey);
			}
			else if (XPStringUtility.EqualsIgnoreCase(encryptionName, XPEncryptionType.AES.name))
			{
				// get key from config file, default to value set programmatically if not found in file.
				System.String privateKey = config.GetStringValue("AESPrivateKey");
				if (privateKey == null || privateKey.Length == 0)
				{
					privateKey = progSetPrivateKey;
					if (privateKey == null || privateKey.Length == 0)
					{
						okLogger.Error("No private key found for AES encryption.");
						throw new XPException("No private key found for AES encryption.");
					}
					okLogger.Debug("AES private key set programmatically.");
				}
				else
					okLogger.Debug("AES private key read from config file.");
				IXPCrypto crypto = XPCrypto.GetInstance(XPCryptoType.AES_128);
				okLogger.Debug("Setting password AES encrypted.");
				// The key is Base64 encoded.  Decode it into a byte array before passing to the crypto method.
				return crypto.Encrypt(password, XPBase64Coder.Decode(privateKey));
			}
			else
			{
				okLogger.Warn("Unknown encryption type.");
				return null;
			}
		}

		/// <summary>
		/// Same checks as useCodeSettingsToSetName, but for the password parameter. Because
		/// progSetSettingType is shared, both credentials go to the same setting type.
		/// </summary>
		private bool useCodeSettingsToSetPassword(System.String password)
		{
			if (progSetSettingType == null)
			{
				okLogger.Warn("CredentialSettingType not set programmatically.");
				return false;
			}
			else if (progSetPasswordParam == null || progSetPasswordParam.Length == 0)
			{
				okLogger.Warn("PasswordParameterName not set programmatically.");
				return false;
			}
			else
			{
				okLogger.Debug("Writing password to '" + progSetSettingType + "' header, parameter '" + progSetPasswordParam + "'.");
				portletResponse.setSettingValue(progSetSettingType, progSetPasswordParam, password);
				return true;
			}
		}

		/// <summary>
		/// Matches the username lookup except that the parameter name comes from
		/// PasswordParameterName. Re-reading CredentialSettingType means both credentials use the
		/// configured type.
		/// </summary>
		private bool useConfigFileToSetPassword(System.String password)
		{
			XPConfigurationHelper config = new XPConfigurationHelper();
			System.String userType = config.GetStringValue("CredentialSettingType");
			if (userType == null || userType.Length == 0)
			{
				okLogger.Warn("CredentialSettingType not found in config file.");
				return false;
			}
			System.String userParam = config.GetStringValue("PasswordParameterName");
			if (userParam == null || userParam.Length == 0)
			{
				okLogger.Warn("PasswordParameterName not found in config file.");
				return false;
			}

			XPSettingType type = XPCredentialManager.fromString(userType);
			if (type == null)
			{
				okLogger.Warn("CredentialSettingType '" + userType + "' not a known type.");
				return false;
			}
			okLogger.Debug("Writing password to '" + type + "' header, parameter '" + userParam + "'.");
			portletResponse.setSettingValue(type, userParam, password);
			return true;
		}


		/// <summary>
		/// Consulted only when the config file lacks a usable setting type or parameter name.
		/// </summary>
		public virtual void  setCredentialSettingType(XPSettingType type)
		{
			progSetSettingType = type;
		}

		
		public virtual void  setUsernameParameterName(System.String paramName)
		{
			progSetUsernameParam = paramName;
		}

		public virtual void  setPasswordParameterName(System.String paramName)
		{
			progSetPasswordParam = paramName;
		}
		
		/// <summary>
		/// Used only if the config file has no CredentialEncryptionType.
		/// </summary>
		public virtual void  setCredentialEncryptionType(XPEncryptionType type)
		{
			progSetEncryptionType = type;
		}
		
		/// <summary>
		/// Fallback key for RC2 and AES when the matching config entry is empty. For AES it must be
		/// Base64 text.
		/// </summary>
		public virtual void  setPrivateKey(System.String key)
		{
			progSetPrivateKey = key;
		}
		
	}
}
