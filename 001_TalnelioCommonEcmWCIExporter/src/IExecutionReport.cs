namespace Talnelio.Common.ExecutionReport
{
    /// <summary>
    /// The report of an export run that a caller hands to the settings reader.
    /// </summary>
    public interface IExecutionReport
    {
    }
}
