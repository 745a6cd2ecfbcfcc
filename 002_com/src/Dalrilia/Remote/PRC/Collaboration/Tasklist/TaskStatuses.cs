/*
 * Task progress levels in quarter steps, from Pending (0) to Completed (4).
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskStatuses
	{
		Pending = 0,
		TwentyFivePercentCompleted = 1,
		FiftyPercentCompleted = 2,
		SeventyFivePercentCompleted = 3,
		Completed = 4,
	}

}
