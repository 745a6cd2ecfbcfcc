// Stand-in for the portal's shared configuration library (com.dalrilia.xpshared.config), which is
// part of the portal server and not rebuilt here. It names the folder that holds the portal's
// configuration.xml: the environment variable OPEN_CONFIG_PATH, else the current folder.
using System;
using System.IO;

namespace com.dalrilia.xpshared.config
{
    public static class ConfigPathResolver
    {
        public static string GetOpenConfigPath()
        {
            string path = Environment.GetEnvironmentVariable("OPEN_CONFIG_PATH");
            return string.IsNullOrEmpty(path) ? Directory.GetCurrentDirectory() : path;
        }
    }
}
