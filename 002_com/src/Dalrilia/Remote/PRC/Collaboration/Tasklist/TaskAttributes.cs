/*
 * Task attributes with explicit, gapped values 0 and 2 through 6.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskAttributes
	{
		Name = 0,
		Status = 2,
		StartDate = 3,
		DueDate = 4,
		AssignedName = 5,
		Order = 6,
	}

}
