using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.web;
using System.Configuration;
using System;
using System.Web;
namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Provides a single place to query the corresponding .NET configuration
    /// file for EDK parameters such as XPDirectory, XPUserService, and so
    /// forth.  The method used here improves on previous implementations in
    /// that it allows for a template configuration file that may be used
    /// across communities.
    ///
    /// </summary>
    public class ConfigurationHelper
    {

        /// <summary> Template configuration settings shared by all instances.
        ///
        /// </summary>
        private static IXPDictionary templateConfigMap = new XPHashtable();

        /// <summary> Object holding mapping of attribute-name->attribute-object.</summary>
        private IXPDictionary configMap;

        /// <summary> Allow configuration settings to be loaded using a method other than a web.config.
        /// This method is used to define the base config settings. This method should only be called
        /// once.
        /// </summary>
        /// <param name="configSettings">IXPDictionary</param>
        public static void SetTemplateConfigSettings(IXPDictionary configSettings)
        {
            // The lock is taken on the old map while the field is replaced, so a later caller can
            // lock the new object while this one still holds the old.
            lock (templateConfigMap)
            {
                // Null resets to an empty map and never leaves the field null.
                if (configSettings != null)
                    templateConfigMap = configSettings;
                else
                    templateConfigMap = new XPHashtable();
            }
        }

        /// <summary> Adds configuration items explicitly set for this instance only, such as sslOverlord. This allows
        /// configuration settings loaded external to a configuration file.
        /// </summary>
        /// <param name="configSettings">IXPDictionary</param>
        public void SetInstanceConfigSettings(IXPDictionary configSettings)
        {
            // Replaces this instance's settings entirely, including the entries copied from the
            // template.
            lock (configMap)
            {
                if (configSettings != null)
                    configMap = configSettings;
                else
                    configMap = new XPHashtable();
            }
        }

        /// <summary> Default constructor. Copies the template configuration
        /// settings into this instance.
        ///
        /// </summary>
        public ConfigurationHelper()
        {
            // The template entries are copied so that later instance changes do not touch the
            // shared template.
            configMap = new XPHashtable();
            IXPEnumerator keysEnum;
            // Held for the whole copy so the enumeration cannot see a partly changed template.
            lock (templateConfigMap)
            {
                keysEnum = templateConfigMap.GetKeys();
                for (; keysEnum.MoveNext(); )
                {
                    object key = keysEnum.GetCurrent();
                    configMap.PutElement(key, templateConfigMap.GetElement(key));
                }
            }
        }

        /// <summary> Return true if the configuration item is mapped to a String and the first
        /// letter is 'T' or 't' or 'Y' or 'y'.
        ///
        /// </summary>
        /// <param name="configurationKey">configuration item in question
        /// </param>
        /// <returns>  whether configuration item in question evaluates to true
        /// </returns>
        public bool IsTrue(String configurationKey)
        {
            bool ret = false;
            try
            {
                ret = false;
                Object attrVal = lookup(configurationKey);
                if (attrVal == null)
                    return false;
                String attrString = attrVal.ToString();
                if (attrString.Length < 1)
                    return false;
                char c = attrString[0];
                ret = c == 'T' || c == 't' || c == 'Y' || c == 'y';
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary> Return the full path of the file named by the specified configuration setting.
        ///
        /// </summary>
        /// <param name="configurationKey">configuration item in question
        /// </param>
        /// <returns>  the mapped full path, or null if the setting is missing
        /// </returns>
        public System.String getFullPathFileName(System.String configurationKey, IXPRequest req)
        {
            String fileName = null;
            String rootRelativeFileName = GetStringValue(configurationKey);
            if (rootRelativeFileName != null)
            {
                // Needs an active HTTP request; without one HttpContext.Current is null and this
                // throws. The req parameter is not used.
                fileName = HttpContext.Current.Server.MapPath(rootRelativeFileName);
            }
            return fileName;
        }

        /// <summary> Return the value of the specified configuration setting.
        ///
        /// </summary>
        /// <param name="configurationKey">configuration item in question
        /// </param>
        /// <returns>  the associated configuration value
        /// </returns>
        public System.String GetStringValue(System.String configurationKey)
        {
            try
            {
                Object attrVal = lookup(configurationKey);
                if (attrVal == null)
                {
                    return null;
                }
                else
                {
                    return attrVal.ToString();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Instance settings win; appSettings from the configuration file is consulted only when
        /// the key is absent here.
        /// </summary>
        private Object lookup(String configurationKey)
        {
            Object attrVal = null;

            lock (configMap)
            {
                // A key mapped to null still returns null here and does not fall through to
                // appSettings.
                if (configMap.ContainsKey(configurationKey))
                {
                    return configMap.GetElement(configurationKey);
                }
            }
            try
            {
                // ConfigurationSettings is the .NET 1.x API; a failure reading the file is
                // swallowed and reads as a missing key.
                attrVal = ConfigurationSettings.AppSettings[configurationKey];
                if (attrVal != null)
                {
                    return attrVal;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
