using System;

namespace Talnelio.Common.EcmAquaLogic
{
    public enum LogLevel
    {
        ERRORS,
        WARNINGS,
        INFO,
        DEBUG
    }

    /// <summary>
    /// Writes log lines to standard error, each with its level and the type of the object that wrote it.
    /// </summary>
    public static class Log
    {
        public static void WriteLine(LogLevel level, object source, string format, params object[] args)
        {
            string origin = source == null ? "" : source.GetType().Name;
            Console.Error.WriteLine("{0} [{1}] {2}: {3}", DateTime.Now.ToString("s"), level, origin, string.Format(format, args));
        }
    }
}
