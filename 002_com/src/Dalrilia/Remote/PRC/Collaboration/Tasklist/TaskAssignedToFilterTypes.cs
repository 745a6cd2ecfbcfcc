/*
 * Task assignment filter choices, with explicit values 0 and 2.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskAssignedToFilterTypes
	{
		Unassigned = 2,
		All = 0,
	}

}
