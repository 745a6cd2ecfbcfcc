/*
 * Task risk levels with values 0 to 2.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskRisks
	{
		Low = 0,
		Medium = 1,
		High = 2,
	}

}
