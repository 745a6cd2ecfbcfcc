/*
 * Holds the setting names that credential lookup shares, and hands out a credential provider for a
 * portlet request or a credential setter for a portlet response. The CRED_VAULT_ constants name
 * settings that XPCredentialProvider reads from the request's UserInfo settings. The CONFIG_FILE_
 * constants are keys it reads through ConfigurationHelper. The static fromString turns the
 * configured setting type text into an XPSettingType for the config-file lookup path. Every member
 * is static or const, so callers use the class without creating an instance.
 */
using System;

using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.security;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.portlet.xp
{
    /// <summary>
    /// Summary description for XPCredentialManager.
    /// </summary>
    public class XPCredentialManager
    {
        // ********************************
        // *************PORT-REM: CredentialManager.CRED_VAULT_USERNAME
        // ********************************
        public const string CRED_VAULT_USERNAME = "CredentialVaultUsername";

        // ********************************
        // *************PORT-REM: CredentialManager.CRED_VAULT_PASSWORD
        // ********************************
        public const string CRED_VAULT_PASSWORD = "CredentialVaultPassword";

        // ********************************
        // *************PORT-REM: CredentialManager.CRED_VAULT_ENCRYPTION
        // ********************************
        public const string CRED_VAULT_ENCRYPTION = "CredentialVaultEncryptionType";

        // ********************************
        // *************PORT-REM: CredentialManager.CONFIG_FILE_SETTING_TYPE
        // ********************************
        public const string CONFIG_FILE_SETTING_TYPE = "CredentialSettingType";

        // ********************************
        // *************PORT-REM: CredentialManager.CONFIG_FILE_USERNAME_PARAM
        // ********************************
        public const string CONFIG_FILE_USERNAME_PARAM = "UsernameParameterName";

        // ********************************
        // *************PORT-REM: CredentialManager.CONFIG_FILE_PASSWORD_PARAM
        // ********************************
        public const string CONFIG_FILE_PASSWORD_PARAM = "PasswordParameterName";

        // ********************************
        // *************PORT-REM: CredentialManager.CONFIG_FILE_ENCRYPTION_TYPE
        // ********************************
        public const string CONFIG_FILE_ENCRYPT_TYPE = "CredentialEncryptionType";

        // ********************************
        // *************PORT-REM: CredentialManager.RC2_KEY
        // ********************************
        public const string CONFIG_FILE_RC2_KEY = "RC2PrivateKey";

        // ********************************
        // *************PORT-REM: CredentialManager.AES_KEY
        // ********************************
        public const string CONFIG_FILE_AES_KEY = "AESPrivateKey";

        // ********************************
        // *************PORT-REM: CredentialManager.RSA_KEY
        // ********************************
        public const string CONFIG_FILE_RSA_KEY = "RSAPrivateKey";


        /// <summary>
        /// Private, so code outside the class cannot create an instance.
        /// </summary>
        private XPCredentialManager() {}

        // ********************************
        // *************PORT-REM: CredentialManager.getProviderInstance
        // ********************************
        public static IXPCredentialProvider getProviderInstance(IXPPortletRequest request)
        {
            // A new provider is built on each call. Values given to its set methods (setting type,
            // parameter names, encryption type, key) stay with that one instance and do not carry
            // over to a provider from a later call.
            return new XPCredentialProvider(request);
        }

        // ********************************
        // *************PORT-REM: CredentialManager.getSetterInstance
        // ********************************
        public static IXPCredentialSetter getSetterInstance(IXPPortletResponse response)
        {
            // Likewise returns a new setter wrapping the given response on every call.
            return new XPCredentialSetter(response);
        }

        // ********************************
        // *************PORT-REM: CredentialManager.fromString
        // ********************************
        internal static XPSettingType fromString(String settingTypeString)
        {
            // Stays null when nothing matches, which is how callers spot an unknown type.
            // useConfigFileToLoadName and useConfigFileToLoadPassword then log a warning and
            // abandon the config path.
            XPSettingType type = null;

            // Each branch compares case-insensitively against a type's name field, so
            // "communityportlet" gives CommunityPortlet. Only Admin, Community, CommunityPortlet,
            // Portlet, User, UserInfo and Session are matched here, and any other text, such as
            // QueryString, leaves the result null.
            if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.Admin.name))
                type = XPSettingType.Admin;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.Community.name))
                type = XPSettingType.Community;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.CommunityPortlet.name))
                type = XPSettingType.CommunityPortlet;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.Portlet.name))
                type = XPSettingType.Portlet;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.User.name))
                type = XPSettingType.User;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.UserInfo.name))
                type = XPSettingType.UserInfo;
            else if(XPStringUtility.EqualsIgnoreCase(settingTypeString, XPSettingType.Session.name))
                type = XPSettingType.Session;

            return type;
        }
    } // end class CredentialManager
} // end namespace com.dalrilia.remote.portlet.xp
