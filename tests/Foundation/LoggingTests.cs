/*
 * Checks that LogFactory writes formatted lines to a per-application file and keeps its first
 * application name. Init points the log directory at a temp folder, deletes that name's old log,
 * clears the configuration and then initializes. The Logging collection keeps these tests from
 * running at the same time as others in it, since LogFactory is reached statically.
 */
using System;
using System.IO;
using com.dalrilia.remote.util.xp;
using Dalrilia.Remote.Logging;
using Xunit;

namespace Backend.Tests.Foundation
{
    [Collection("Logging")]
    public class LoggingTests
    {
        private static string Init(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalrilia-logtest");
            // The log is expected here as <name>.log.
            Environment.SetEnvironmentVariable("DALRILIA_LOG_DIR", dir);
            Directory.CreateDirectory(dir);
            File.Delete(Path.Combine(dir, name + ".log"));
            // Cleared first because, as the second test shows, Initialize refuses a different name
            // once one is set.
            OpenLogHelper.ClearLoggingConfigurationForUnitTests();
            LogFactory.Initialize(name, true);
            return Path.Combine(dir, name + ".log");
        }

        [Fact]
        public void LoggersWriteTheirLinesToTheApplicationsFile()
        {
            string file = Init("FoundationTest");
            ILogger log = LogFactory.GetLogger("EDK Auth Web Services", typeof(LoggingTests));
            log.Debug("user {0}", "alice");
            log.Warn("{0} failed", "login");
            // Other tests' clients log to the same file meanwhile: read without locking them out.
            string[] lines;
            using (StreamReader r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                lines = r.ReadToEnd().Split('\n');
            // Each line is expected to end with the level, the logger name in brackets, the
            // class's short name, and the message with {0} filled in.
            Assert.Contains(lines, l => l.EndsWith("DEBUG [EDK Auth Web Services] LoggingTests: user alice"));
            Assert.Contains(lines, l => l.EndsWith("WARN [EDK Auth Web Services] LoggingTests: login failed"));
            // Initialize was called with true, and the factory is then expected to report network
            // logging.
            Assert.True(LogFactory.IsLoggingToNetwork());
        }

        [Fact]
        public void ReinitialisingWithAnotherNameIsRefused()
        {
            Init("FirstName");
            // Repeating the same name is accepted. Only a different name throws, and the first
            // name stays.
            LogFactory.Initialize("FirstName", true);
            Exception e = Assert.Throws<InvalidOperationException>(() => LogFactory.Initialize("OtherName", true));
            Assert.Contains("may not be changed", e.Message);
            Assert.Equal("FirstName", LogFactory.GetApplicationName());
        }
    }
}
