/*
 * Writes a configuration.xml into a fresh temp folder, points OPEN_CONFIG_PATH at it, and checks
 * which values SettingsManager.InitSettings copies into its properties. xUnit creates a new
 * instance for each test, so each test gets its own folder. Dispose clears the variable and
 * deletes that folder.
 */
using System;
using System.IO;
using Talnelio.Common.EcmWCIExporter;
using Xunit;

namespace Backend.Tests.Settings
{
    public class SettingsManagerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));

        public SettingsManagerTests()
        {
            Directory.CreateDirectory(folder);
            // The environment variable is process-wide. Tests run one after another, so no other
            // test sees this folder while it is set.
            Environment.SetEnvironmentVariable("OPEN_CONFIG_PATH", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OPEN_CONFIG_PATH", null);
            // The recursive delete removes configuration.xml along with the folder.
            Directory.Delete(folder, true);
        }

        private static string Setting(string component, string name, string value)
        {
            return "<component name=\"" + component + "\"><setting name=\"" + name + "\">" + value + "</setting></component>";
        }

        private SettingsManager Load(params string[] components)
        {
            // Each call rewrites the whole file in the config 1.0 namespace, so only the
            // components given here exist.
            File.WriteAllText(Path.Combine(folder, "configuration.xml"),
                "<configuration xmlns=\"http://www.dalrilia.com/xmlschemas/config/1.0\">" + string.Concat(components) + "</configuration>");
            SettingsManager settings = new SettingsManager();
            // InitSettings reads the file from the folder named by OPEN_CONFIG_PATH, so the file
            // must be written first.
            settings.InitSettings();
            return settings;
        }

        [Fact]
        public void InitSettingsReadsEverySetting()
        {
            // Both the component name and the setting name select a property. The username setting
            // appears in two components and lands in PortalDBUser or CollabLogin depending on its
            // component.
            SettingsManager settings = Load(
                Setting("opendb:DBConnection/oracle", "database-connection:username", "portaldb"),
                Setting("EAS:aliapi_config", "EAS:httpport", "11935"),
                Setting("settings:collab", "linked_database_alias", "SPLINK"),
                "<component name=\"Collab-DB-Settings\">"
                    + "<setting name=\"database-connection:dbname\">collab</setting>"
                    + "<setting name=\"database-connection:dbhost\">dbhost1</setting>"
                    + "<setting name=\"database-connection:username\">collabuser</setting></component>");

            Assert.Equal("portaldb", settings.PortalDBUser);
            Assert.Equal("11935", settings.AliApiPortNo);
            Assert.Equal("SPLINK", settings.LinkedDatabaseAlias);
            Assert.Equal("collab", settings.CollabDB);
            Assert.Equal("dbhost1", settings.CollabDBHostName);
            Assert.Equal("collabuser", settings.CollabLogin);
        }

        [Fact]
        public void MissingSettingStaysNull()
        {
            // Only the EAS component is present, so PortalDBUser stays null.
            SettingsManager settings = Load(Setting("EAS:aliapi_config", "EAS:httpport", "11935"));

            Assert.Equal("11935", settings.AliApiPortNo);
            Assert.Null(settings.PortalDBUser);

            // With no configuration.xml at all, InitSettings on a fresh manager returns normally
            // and leaves AliApiPortNo null.
            File.Delete(Path.Combine(folder, "configuration.xml"));
            settings = new SettingsManager();
            settings.InitSettings();
            Assert.Null(settings.AliApiPortNo);
        }
    }
}
