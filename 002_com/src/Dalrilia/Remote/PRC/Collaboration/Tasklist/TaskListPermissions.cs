/*
 * Task list permission codes from 300 to 310; no member has the value 307.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public enum TaskListPermissions
	{
		CreateTasks = 300,
		ClaimTask = 301,
		AttachLinks = 302,
		Create = 303,
		Delete = 304,
		Edit = 305,
		Copy = 306,
		EditSecurity = 308,
		AssignOwner = 309,
		UpdateStatus = 310,
	}

}
