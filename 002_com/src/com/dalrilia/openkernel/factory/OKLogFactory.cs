/*
 * Builds file-backed log services whose loggers stay silent until Reconfigure sets a file path.
 * Each FileLogger holds its service and reads that path on every call, so a Reconfigure also
 * enables loggers made before it. The logger formats each entry, and the service then appends it
 * as one line under a lock that all services share.
 */
using System;
using System.IO;
using com.dalrilia.openkernel.log;

namespace com.dalrilia.openkernel.factory
{
	/// <summary>
	/// Makes log services. A service writes one line per entry to the file
	/// "&lt;application name&gt;.log" in the folder named by the environment variable
	/// DALRILIA_LOG_DIR (default: "dalrilia-logs" in the temp folder). Network logging has no
	/// receiver here, so it writes to the same file.
	/// </summary>
	public class OKLogFactory
	{
		public const String LOG_DIR_VARIABLE = "DALRILIA_LOG_DIR";

		private OKLogFactory() {}

		/// <summary> A service that writes nothing until it is reconfigured.</summary>
		public static IOKLogService getDisabledInstance()
		{
			return new FileLogService();
		}

		public static String GetLogDirectory()
		{
			String dir = Environment.GetEnvironmentVariable(LOG_DIR_VARIABLE);
			return String.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "dalrilia-logs") : dir;
		}

		private class FileLogService : IOKLogService
		{
			internal String filePath;

			public void Reconfigure(String applicationName, bool logToLocal)
			{
				// A null, blank or file-name-invalid name throws before any state changes, so the
				// service keeps its previous path, or stays disabled.
				if (applicationName == null || applicationName.Trim().Length == 0 || applicationName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
					throw new OKLogInvalidNameException("Invalid logging application name: \"" + applicationName + "\"");
				String dir = GetLogDirectory();
				// CreateDirectory makes any missing folders and does nothing when the folder
				// already exists.
				Directory.CreateDirectory(dir);
				// For the name "portal" and the default folder, the file is
				// dalrilia-logs/portal.log under the temp folder.
				filePath = Path.Combine(dir, applicationName + ".log");
			}

			public IOKLogComponent GetComponent(String componentName)
			{
				return new Component(componentName);
			}

			public IOKLogger GetLogger(IOKLogComponent component, String location)
			{
				return new FileLogger(this, component.GetName(), location);
			}

			internal void Write(String level, String component, String location, String text)
			{
				// Reading the path once into a local means a concurrent Reconfigure cannot change
				// it between the null test and the write.
				String path = filePath;
				if (path == null)
					return;
				// Each line holds the local time to the millisecond, the level, the component in
				// brackets, the location and then the text.
				String line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " [" + component + "] " + location + ": " + text + Environment.NewLine;
				// Locking on the typeof(OKLogFactory) object serializes appends from all services,
				// so lines written from different threads do not interleave.
				lock (typeof(OKLogFactory))
					File.AppendAllText(path, line);
			}
		}

		private class Component : IOKLogComponent
		{
			private String name;
			public Component(String name) { this.name = name; }
			public String GetName() { return name; }
		}

		private class FileLogger : IOKLogger
		{
			private FileLogService service;
			private String component;
			private String location;

			public FileLogger(FileLogService service, String component, String location)
			{
				this.service = service;
				this.component = component;
				this.location = location;
			}

			/// <summary>
			/// Every level is on or off together: the only thing that matters is whether a path is
			/// set.
			/// </summary>
			private bool Enabled() { return service.filePath != null; }
			public bool IsDebugEnabled() { return Enabled(); }
			public bool IsInfoEnabled() { return Enabled(); }
			public bool IsActionEnabled() { return Enabled(); }
			public bool IsWarnEnabled() { return Enabled(); }
			public bool IsErrorEnabled() { return Enabled(); }
			public bool IsFatalEnabled() { return Enabled(); }
			public bool IsFunctionEnabled() { return Enabled(); }
			public bool IsPerformanceEnabled() { return Enabled(); }

			private void Log(String level, Exception err, String message, Object[] args)
			{
				if (!Enabled())
					return;
				// Without arguments the message is used as it is, so braces in it need no
				// escaping; with arguments, String.Format throws FormatException on a bad
				// placeholder.
				String text = (args == null || args.Length == 0) ? message : String.Format(message, args);
				// The exception's ToString, which gives its type, message and stack, is appended
				// after a space.
				if (err != null)
					text += " " + err;
				service.Write(level, component, location, text);
			}

			public void Debug(String message, params Object[] args) { Log("DEBUG", null, message, args); }
			public void Debug(Exception err, String message, params Object[] args) { Log("DEBUG", err, message, args); }
			public void Info(String message, params Object[] args) { Log("INFO", null, message, args); }
			public void Info(Exception err, String message, params Object[] args) { Log("INFO", err, message, args); }
			public void Warn(String message, params Object[] args) { Log("WARN", null, message, args); }
			public void Warn(Exception err, String message, params Object[] args) { Log("WARN", err, message, args); }
			public void Error(String message, params Object[] args) { Log("ERROR", null, message, args); }
			public void Error(Exception err, String message, params Object[] args) { Log("ERROR", err, message, args); }
			public void Fatal(String message, params Object[] args) { Log("FATAL", null, message, args); }
			public void Fatal(Exception err, String message, params Object[] args) { Log("FATAL", err, message, args); }
			public void Action(String message) { Log("ACTION", null, message, null); }
			public void FunctionBegin(String message) { Log("FUNCTION", null, "Begin " + message, null); }
			public void FunctionEnd(String message) { Log("FUNCTION", null, "End " + message, null); }
			public long PerformanceBegin() { return DateTime.Now.Ticks; }
			public void PerformanceEnd(String message, long begin)
			{
				// Ticks are 100 ns, so dividing the difference by TicksPerMillisecond gives whole
				// milliseconds: 25,000,000 ticks are logged as "(2500 ms)".
				Log("PERFORMANCE", null, message + " ({0} ms)", new Object[] { (DateTime.Now.Ticks - begin) / TimeSpan.TicksPerMillisecond });
			}
		}
	}
}
