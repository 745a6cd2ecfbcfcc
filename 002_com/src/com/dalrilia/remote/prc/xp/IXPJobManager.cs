/*
 * Adds starting a job and reading its properties to the generic object manager.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPJobManager : IXPObjectManager
	{
		int startJob(int jobID);
		
		XPJobProperties queryJobProperties(int JobId);
	}
}
