/*
 * Declares the task list attribute enumeration and a task list filter that extends the query
 * filter with an array of sort orders and a completion type.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskListAttributes
	{
		/// <summary>
		/// No member has the value 1, so values must stay explicit rather than positional.
		/// </summary>
		Name = 0,
		Status = 2,
		StartDate = 3,
		DueDate = 4,
	}

	public interface ITaskListFilter: Dalrilia.Remote.PRC.Collaboration.Query.IFilter
	{
		Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder[] QueryOrders {get;set;}
		Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListCompletionFilterTypes CompletionType {get;set;}
	}

}
