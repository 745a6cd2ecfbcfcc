/*
 * Task completion filter choices numbered 0 to 3.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskCompletionFilterTypes
	{
		All = 0,
		Pending = 1,
		Completed = 2,
		Overdue = 3,
	}

}
