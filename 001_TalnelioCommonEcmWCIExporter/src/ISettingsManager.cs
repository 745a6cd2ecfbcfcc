using Talnelio.Common.ExecutionReport;

namespace Talnelio.Common.EcmWCIExporter
{
    /// <summary>
    /// Portal and collaboration settings read from the portal's configuration.xml.
    /// </summary>
    public interface ISettingsManager
    {
        void InitSettings();
        string PortalDBUser { get; }
        string AliApiPortNo { get; }
        string CollabDBHostName { get; }
        string CollabDB { get; }
        string CollabLogin { get; }
        IExecutionReport ExecutionReport { get; set; }
        string LinkedDatabaseAlias { get; }
    }
}
