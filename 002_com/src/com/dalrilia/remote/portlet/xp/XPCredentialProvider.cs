/*
 * Finds the username and password for one portlet request by trying sources in a fixed order, then
 * decrypting the password according to where it came from. getUsername and getPassword each check
 * four sources in turn: the UserInfo credential vault settings, the request's basic
 * authentication, the setting type and parameter names from the configuration file, and values
 * stored earlier through the set methods. A vault password is decoded with the vault's own
 * encryption setting, and a basic auth password is returned as is. Passwords from the config file
 * or code settings go through decryptLegacyPassword, which uses the configured or programmatic
 * encryption type. Each getter picks its source independently, and the set methods only matter if
 * they are called before the getters.
 */
using System;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.security;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Summary description for XPCredentialProvider.
	/// </summary>
	public class XPCredentialProvider : IXPCredentialProvider
	{
        // ********************************
        // *************PORT-REM-PRIVATE-ATTRIBUTE: CredentialProvider.portletRequest
        // ********************************
        private IXPPortletRequest portletRequest;

        // ********************************
        // *************PORT-REM-PRIVATE-ATTRIBUTE: CredentialProvider.okLogger
        // ********************************
        private IOKLogger okLogger;

        // ********************************
        // *************PORT-REM: CredentialVault.progUsernameParam
        // ********************************
        private String progSetUsernameParam = null;

        // ********************************
        // *************PORT-REM: CredentialVault.progPasswordParam
        // ********************************
        private String progSetPasswordParam = null;

        // ********************************
        // *************PORT-REM: CredentialVault.progSettingType
        // ********************************
        private XPSettingType progSetSettingType = null;

        // ********************************
        // *************PORT-REM: CredentialVault.progEncryptionType
        // ********************************
        private XPEncryptionType progSetEncryptionType = null;

        // ********************************
        // *************PORT-REM: CredentialVault.progPrivateKey
        // ********************************
        private String progSetPrivateKey = null;

        // ********************************
        // *************PORT-REM: CredentialProvider(request)
        // ********************************
        public XPCredentialProvider(IXPPortletRequest request)
        {
            // The request is the only source of setting values, and every lookup below reads
            // through it, so a provider is tied to one request.
            portletRequest = request;
            // The logger category is fixed, so every provider logs under the same name.
            okLogger = XPPortletContext.GetLogger("ICredentialProvider");
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.getUsername
        // ********************************
        public virtual string getUsername()
        {
            // Each source below returns as soon as it yields a usable name, so a later source is
            // consulted only when every earlier one was absent or empty.
            okLogger.Debug("GetUsername called.");


            //Check the credential vault headers
            String username = portletRequest.getSettingValue(XPSettingType.UserInfo, XPCredentialManager.CRED_VAULT_USERNAME);
            // A vault username that is present ends the search even when it is empty. An empty
            // string is then returned after a warning instead of falling through to basic auth or
            // the config file, so callers can receive "" as well as null.
            if (username != null)
            {
                if (username.Length > 0)
                {
                    okLogger.Debug("Username extracted from Credential Vault header.");
                    return username;
                }
                else
                {
                    okLogger.Warn("Username was empty in Credential Vault header.");
                    return username;
                }
            }

            // Check basic auth request header
            if (portletRequest.hasBasicAuth())
            {
                // Unlike the vault case, a null or empty basic auth name falls through to the
                // config file instead of being returned.
                username = portletRequest.getBasicAuthUsername();
                if ((username != null) && (username.Length > 0))
                {
                    okLogger.Debug("Username extracted from Basic Auth header.");
                    return username;
                }
            }

            // Check the config file for the setting type
            username = useConfigFileToLoadName();
            // useConfigFileToLoadName yields null when the config lacks a setting type or username
            // parameter, or names an unknown type. Each of these cases falls through to the code
            // settings.
            if ((username != null) && (username.Length > 0))
            {
                okLogger.Debug("Username extracted from headers based on config file.");
                return username;
            }
                

            // Check previously set values in code
            username = useCodeSettingsToLoadName();
            // Only produces a value when setCredentialSettingType and setUsernameParameterName
            // were both called on this instance.
            if ((username != null) && (username.Length > 0))
            {
                okLogger.Debug("Username extracted from headers based on settings in code.");
                return username;
            }

            // No username was found
            okLogger.Error("No settings found to extract username.");
            // Null, rather than an empty string, signals that no source produced a name.
            return null;
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.useCodeSettingsToLoadName
        // ********************************
        private String useCodeSettingsToLoadName()
        {
            // The setting type and the parameter name must both have been set. If either is
            // missing, this path returns null with a warning.
            if(progSetSettingType == null)
            {
                okLogger.Warn("CredentialSettingType not set programmatically.");
                return null;
            }

            if ((progSetUsernameParam == null) || (progSetUsernameParam.Length == 0))
            {
                okLogger.Warn("UsernameParameterName not set programmatically.");
                return null;
            }

            okLogger.Debug("Reading username from '" + progSetSettingType + "' header, parameter '" + progSetUsernameParam + "'.");
            // May still be null or empty if the request has no such setting. getUsername filters
            // that out before accepting it.
            return portletRequest.getSettingValue(progSetSettingType, progSetUsernameParam);
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.useConfigFileToLoadName
        // ********************************
        private String useConfigFileToLoadName()
        {
            // get setting type
            ConfigurationHelper helper = new ConfigurationHelper();
            // The type text is checked against known types only after the parameter name is found,
            // so a missing parameter is reported before an unknown type.
            String typeString = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_SETTING_TYPE);
            if ((typeString == null) || (typeString.Length == 0))
            {
                okLogger.Warn("CredentialSettingType not found in config file.");
                return null;
            }

            // get username param name
            String usernameParam = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_USERNAME_PARAM);
            if ((usernameParam == null) || (usernameParam.Length == 0))
            {
                okLogger.Warn("UsernameParameterName not found in config file.");
                return null;
            }

            // validate setting type
            XPSettingType settingType = XPCredentialManager.fromString(typeString);
            // fromString matches case-insensitively, so CredentialSettingType "admin" selects
            // XPSettingType.Admin, while unmatched text ends this path.
            if(settingType == null)
            {
                okLogger.Warn("CredentialSettingType '" + typeString + "' not a known type.");
                return null;
            }

            // get the value of the username param and return it
            okLogger.Debug("Reading username from '" + settingType + "' header, parameter '" + usernameParam + "'.");
            // Reads the parameter named in the config from the chosen setting scope. For example,
            // type Portlet with parameter "login" reads the Portlet setting called login.
            String retVal = portletRequest.getSettingValue(settingType, usernameParam);
            return retVal;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.getPassword
        // ********************************
        public virtual string getPassword()
        {
            // Follows getUsername's source order, but the source also decides how the value is
            // decrypted before it is returned.
            okLogger.Debug("GetPassword called.");
            
            
            String pwd = null;

            // Check the credential vault headers
            pwd = portletRequest.getSettingValue(XPSettingType.UserInfo, XPCredentialManager.CRED_VAULT_PASSWORD);
            // As with the username, a present vault password ends the search. An empty one is
            // returned unchanged, without calling the decryptor.
            if (pwd != null)
            {
                if (pwd.Length > 0)
                {
                    okLogger.Debug("Password extracted from Credential Vault header.");
                    // Vault passwords are decoded using the vault's own encryption setting, not
                    // the config file's CredentialEncryptionType.
                    return decryptCredentialVaultPassword(pwd);
                }
                else
                {
                    okLogger.Warn("Password was empty in Credential Vault header.");
                    return pwd;
                }
            }

            // Check basic auth request header
            // Check basic auth first as the inferred approach may override
            // the basic auth settings with the same name found in the config file
            if (portletRequest.hasBasicAuth())
            {
                // Basic auth passwords are returned exactly as received, with no decryption step.
                pwd = portletRequest.getBasicAuthPassword();
                if ((pwd != null) && (pwd.Length > 0))
                {
                    okLogger.Debug("Password extracted from Basic Auth header.");
                    return pwd;
                }
            }

            // Check the config file for the setting type
            pwd = useConfigFileToLoadPassword();
            if ((pwd != null) && (pwd.Length > 0))
            {
                okLogger.Debug("Password extracted from headers based on config file.");
                // The config-file and code paths return the raw setting value and leave decryption
                // to this point. The encryption type and key are therefore looked up only once a
                // non-empty value is known to exist.
                return decryptLegacyPassword(pwd);
            }

            // Check previously set values in code
            pwd = useCodeSettingsToLoadPassword();
            if ((pwd != null) && (pwd.Length > 0))
            {
                okLogger.Debug("Password extracted from headers based on settings in code.");
                // Same legacy decryption as the config path, so an encryption type in the config
                // file still takes precedence over the programmatic one.
                return decryptLegacyPassword(pwd);
            }

            // No password was found
            okLogger.Error("No settings found to extract password.");
            return null;
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.useCodeSettingsToLoadPassword
        // ********************************
        private String useCodeSettingsToLoadPassword()
        {
            // Same preconditions as useCodeSettingsToLoadName, but this checks the password
            // parameter name instead.
            if(progSetSettingType == null)
            {
                okLogger.Warn("CredentialSettingType not set programmatically.");
                return null;
            }

            if((progSetPasswordParam == null) || (progSetPasswordParam.Length == 0))
            {
                okLogger.Warn("PasswordParameterName not set programmatically.");
                return null;
            }

            okLogger.Debug("Reading password from '" + progSetSettingType + "' header, parameter '" + progSetPasswordParam + "'.");
            String retVal = portletRequest.getSettingValue(progSetSettingType, progSetPasswordParam);

            // decryption delayed in order to use the setting type in the appropriate order
            return retVal;
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.useConfigFileToLoadPassword
        // ********************************
        private String useConfigFileToLoadPassword()
        {
            // get setting type
            ConfigurationHelper helper = new ConfigurationHelper();
            // Reads the same CredentialSettingType key as the username lookup, so one configured
            // scope serves both the name and the password.
            String typeString = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_SETTING_TYPE);
            if ((typeString == null) || (typeString.Length == 0))
            {
                okLogger.Warn("CredentialSettingType not found in config file.");
                return null;
            }

            // get password param name
            String passwordParam = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_PASSWORD_PARAM);
            if ((passwordParam == null) || (passwordParam.Length == 0))
            {
                okLogger.Warn("PasswordParameterName not found in config file.");
                return null;
            }

            // validate setting type
            XPSettingType settingType = XPCredentialManager.fromString(typeString);
            if(settingType == null)
            {
                okLogger.Warn("CredentialSettingType '" + typeString + "' not a known type.");
                return null;
            }

            // get the value of the password param and return it
            okLogger.Debug("Reading password from '" + settingType.name + "' header, parameter '" + passwordParam + "'.");
            String retVal = portletRequest.getSettingValue(settingType, passwordParam);

            // decryption delayed in order to use the setting type in the appropriate order
            return retVal;
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.decryptLegacyPassword
        // ********************************
        private String decryptLegacyPassword(String encrypted)
        {
            // determine the encryption type
            ConfigurationHelper helper = new ConfigurationHelper();
            // The config file's CredentialEncryptionType takes precedence. The type from
            // setCredentialEncryptionType is used only when the config value is missing or empty.
            String encryptTypeString = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_ENCRYPT_TYPE);
            if ((encryptTypeString == null) || (encryptTypeString.Length == 0))
            {
                if (progSetEncryptionType != null)
                {
                    okLogger.Debug("Encryption type '" + progSetEncryptionType + "' set programmatically.");

                    // set the encryptTypeString to the programmatic encryption type
                    encryptTypeString = progSetEncryptionType.name;
                }
                else
                {
                    // With neither source set, the value is treated as already plain text.
                    okLogger.Warn("CredentialEncryptionType setting not found.  Password returned as plain-text.");
                    return encrypted;
                }
            }
            else
            {
                okLogger.Debug("Encryption type '" + encryptTypeString + "' read from config file.");
            }

            // *** No Encryption
            if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.NONE.name))
            {
                // The type text is compared case-insensitively with the names of XPEncryptionType
                // NONE, BASE64, RC2 and AES, in that order. NONE returns the value untouched.
                okLogger.Debug("Password returned as plain-text.");
                return encrypted;
            }
            // *** BASE64
            else if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.BASE64.name))
            {
                // The stored value is Base64 text, and decoding it to a string yields the
                // password.
                String retVal = XPBase64Coder.DecodeToString(encrypted);
                okLogger.Debug("Password returned Base64 decoded.");
                return retVal;
            }
            // *** RC2 Encryption
            else if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.RC2.name))
            {
                // determine key
                String key = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_RC2_KEY);
                // The RC2PrivateKey config entry wins over the programmatic key. The key from
                // setPrivateKey is one value shared by the RC2, AES and RSA branches.
                if ((key == null) || (key.Length == 0))
                {
                    key = progSetPrivateKey;
                    if ((key == null) || (key.Length == 0))
                    {
                        okLogger.Error("No private key found for RC2 decryption.");
                        // There is no plain-text fallback once a type needing a key is chosen. A
                        // missing key makes getPassword throw XPException.
                        throw new XPException("No private key found for RC2 decryption.");
                    }

                    okLogger.Debug("RC2 private key set programmatically.");
                }
                else
                {
                    okLogger.Debug("RC2 private key read from config file.");
                }

                // The RC2 key is passed to Decrypt as the string read from config or
                // setPrivateKey, unlike the AES branch.
                IXPCrypto rc2 = XPCrypto.GetInstance(XPCryptoType.RC2_40);
                okLogger.Debug("Password returned RC2 decrypted.");
                String retVal = rc2.Decrypt(encrypted, key);

                return retVal;
            }
            // *** AES Encryption
            else if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.AES.name))
            {
                // determine key
                String key = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_AES_KEY);
                // Same key precedence as RC2, using the AESPrivateKey config entry.
                if ((key == null) || (key.Length == 0))
                {
                    key = progSetPrivateKey;
                    if ((key == null) || (key.Length == 0))
                    {
                        okLogger.Error("No private key found for AES decryption.");
                        throw new XPException("No private key found for AES decryption.");
                    }

                    okLogger.Debug("AES private key set programmatically.");
                }
                else
                {
                    okLogger.Debug("AES private key read from config file.");
                }

                IXPCrypto aes = XPCrypto.GetInstance(XPCryptoType.AES_128);
                okLogger.Debug("Password returned AES decrypted.");
                // The AES key is held as Base64 text and decoded to bytes before it reaches the
                // AES_128 instance, so it must be supplied in Base64 form.
                String retVal = aes.Decrypt(encrypted, XPBase64Coder.Decode(key));

                return retVal;
            }

            else
            {
                // Any other type name falls back to returning the value unchanged, with a warning
                // rather than an exception.
                okLogger.Warn("Unknown encryption type.  Password returned as plain-text.");
                return encrypted;
            }
        }

        // ********************************
        // *************PORT-REM-PRIVATE: CredentialProvider.decryptCredentialVaultPassword
        // ********************************
        private String decryptCredentialVaultPassword(String encrypted)
        {
            // The encryption type comes from the request's UserInfo settings, alongside the vault
            // username and password, not from the config file.
            String encryptTypeString = portletRequest.getSettingValue(XPSettingType.UserInfo, XPCredentialManager.CRED_VAULT_ENCRYPTION);
            // *** BASE64
            if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.BASE64.name))
            {
                String retVal = XPBase64Coder.DecodeToString(encrypted);
                okLogger.Debug("Password returned Base64 decoded.");
                return retVal;
            }
            // *** RSA Encryption
            else if (XPStringUtility.EqualsIgnoreCase(encryptTypeString, XPEncryptionType.RSA.name))
            {
                // determine key
                ConfigurationHelper helper = new ConfigurationHelper();
                // RSA key lookup follows the same order as the legacy branches. The RSAPrivateKey
                // config entry comes first, then the key from setPrivateKey; if neither exists, an
                // XPException is thrown.
                String key = helper.GetStringValue(XPCredentialManager.CONFIG_FILE_RSA_KEY);
                if ((key == null) || (key.Length == 0))
                {
                    key = progSetPrivateKey;
                    if ((key == null) || (key.Length == 0))
                    {
                        okLogger.Error("No private key found for RSA decryption.");
                        throw new XPException("No private key found for RSA decryption.");
                    }

                    okLogger.Debug("RSA private key set programmatically.");
                }
                else
                {
                    okLogger.Debug("RSA private key read from config file.");
                }

                // decrypt credential vault password using RSA
                try
                {
                    // Parsing the key and decrypting both sit inside the try. An
                    // XPIllegalArgumentException from either is rethrown as an XPException
                    // carrying the key-format message.
                    XPRSAPrivateKey rsaPrivateKey = new XPRSAPrivateKey(key);
                    IXPPKICrypto rsa = XPCrypto.GetPKIInstance(XPPKICryptoType.RSA);
                    okLogger.Debug("Password returned RSA decrypted.");
                    String retVal = rsa.Decrypt(encrypted, rsaPrivateKey);

                    return retVal;
                }
                catch(XPIllegalArgumentException)
                {
                    okLogger.Error("RSA Private key string not of correct format.");
                    throw new XPException("RSA Private key string not of correct format.");
                }
                catch(XPException re)
                {
                    // Other XPException failures are logged and wrapped in a new XPException, so
                    // callers of getPassword see XPException either way.
                    okLogger.Error(re, "Unknown error during RSA decryption.");
                    throw new XPException(re);
                }
            }

            else
            {
                // Only BASE64 and RSA are handled for vault passwords. Any other type name returns
                // the value as received.
                okLogger.Warn("Unknown Credential Vault encryption type.  Password returned as plain-text.");
                return encrypted;
            }
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.setCredentialSettingType
        // ********************************
        public virtual void setCredentialSettingType(XPSettingType type)
        {
            // Stored only on this instance and read by the code-settings fallbacks, which run
            // after the vault, basic auth and config file sources have produced nothing.
            progSetSettingType = type;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.setUsernameParameterName
        // ********************************
        public virtual void setUsernameParameterName(String paramName)
        {
            progSetUsernameParam = paramName;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.setPasswordParameterName
        // ********************************
        public virtual void setPasswordParameterName(String paramName)
        {
            progSetPasswordParam = paramName;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.setCredentialEncryptionType
        // ********************************
        public virtual void setCredentialEncryptionType(XPEncryptionType type)
        {
            // Used only when the config file has no CredentialEncryptionType.
            progSetEncryptionType = type;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.setPrivateKey
        // ********************************
        public virtual void setPrivateKey(String key)
        {
            // One key serves every algorithm. It is consulted only when the matching RC2, AES or
            // RSA config key is missing or empty.
            progSetPrivateKey = key;
        }

        // ********************************
        // *************PORT-REM: CredentialProvider.getCredentialSource
        // ********************************
        public virtual XPCredentialSource getCredentialSource()
        {
            //First try the vault headers:
            String userName = portletRequest.getSettingValue(XPSettingType.UserInfo, XPCredentialManager.CRED_VAULT_USERNAME);
            // Unlike getUsername, this check ignores an empty vault username, so such a request is
            // reported as basic auth or preference headers. The method inspects only the request,
            // never the config file or the set methods.
            if((userName != null) && (userName.Length > 0)) 
                return XPCredentialSource.CREDENTIAL_VAULT_HEADERS;

            //If that fails, try the basic auth headers:
            if(portletRequest.hasBasicAuth())
                return XPCredentialSource.BASIC_AUTH_HEADERS;

            //If that fails, use the preference headers:
            return XPCredentialSource.PREFERENCE_HEADERS;
        }
	}
}
