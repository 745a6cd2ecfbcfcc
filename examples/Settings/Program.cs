/*
 * Creates a SettingsManager, loads it through InitSettings, then writes six of its properties to
 * the console as name=value lines.
 */
using System;
using Talnelio.Common.EcmWCIExporter;

// Prints the six portal settings read from configuration.xml in the folder OPEN_CONFIG_PATH names.
class Program
{
    static void Main()
    {
        SettingsManager settings = new SettingsManager();
        // Called before any property is read.
        settings.InitSettings();
        Console.WriteLine("PortalDBUser={0}", settings.PortalDBUser);
        Console.WriteLine("AliApiPortNo={0}", settings.AliApiPortNo);
        Console.WriteLine("LinkedDatabaseAlias={0}", settings.LinkedDatabaseAlias);
        Console.WriteLine("CollabDB={0}", settings.CollabDB);
        Console.WriteLine("CollabDBHostName={0}", settings.CollabDBHostName);
        Console.WriteLine("CollabLogin={0}", settings.CollabLogin);
    }
}
