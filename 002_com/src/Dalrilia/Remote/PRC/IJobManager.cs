/*
 * Object manager with StartJob, which takes a job ID and returns an int.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IJobManager : IObjectManager
    {
        int StartJob(int jobID);
    }
}
