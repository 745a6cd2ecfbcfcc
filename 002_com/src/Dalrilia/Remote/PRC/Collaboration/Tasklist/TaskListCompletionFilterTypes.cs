/*
 * Task list completion filter choices; same names and values as the task enumeration, but a
 * distinct type.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskListCompletionFilterTypes
	{
		All = 0,
		Pending = 1,
		Completed = 2,
		Overdue = 3,
	}

}
