using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.calendar;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	/// <summary> Provides property accessors for a Task. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="store"/> is called.
	/// <p/>
	/// You should never cache objects implementing this interface. Instead, obtain a new instance
	/// every time you need one - IXPTaskListManager performs its own caching of objects internally.
	/// </summary>
	public interface IXPTask : IXPCalendarItem
	{
		/// <summary> Save changes made to this task in the database.</summary>
		void  store();
		
		/// <summary> Retrieves the UOD url for viewing the details of this task.</summary>
		string getDetailsURL();
		
		/// <summary> Get the TaskList containing this Task</summary>
		IXPTaskList getContainingTaskList();
		
		/// <summary> Create a temporary child task </summary>
		/// <param name="name">The name of the task</param>
		/// <param name="description">The description of the task</param>
		/// <param name="startTime">start time of the task</param>
		/// <param name="endTime">end time of the task</param>
		/// <returns>An instance of IXPTask representing the new temporary task</returns>
		IXPTask createSubTask(string name, string description, XPDateTime startTime, XPDateTime endTime);
		
		/// <summary> Get the child tasks of this Task.</summary>
		IXPTask[] getSubTasks();
		
		/// <summary> Get the parent Task of this Task.</summary>
		IXPTask getParentTask();
		
		/// <summary> Get the notes of the task. </summary>
		string getNotes();
		
		/// <summary> Set the notes for the Task.</summary>
		void  setNotes(string notes);
		
		/// <summary> Get the IDs of Users to whom this Task is assigned.</summary>
		int[] getAssignedUserIDs();
		
		/// <summary> Assign this Task to the specified User.</summary>
		void  addAssignedUser(int userID);
		
		/// <summary> De-assign this Task from the specified User.</summary>
		void  removeAssignedUser(int userID);
		
		
		/// <summary>Gets the ID of this Task.</summary>
		int getID();
		
		/// <summary>Gets the name of this Task.</summary>
		string getName();
		
		/// <summary>Sets the name of this Task.</summary>
		void  setName(string name);
		
		/// <summary>Gets the description of this Task.</summary>
		string getDescription();
		
		/// <summary>Sets the description of this Task.</summary>
		void  setDescription(string description);
		
		/// <summary>Gets the IXPProject that contains this Task.</summary>
		IXPProject getContainingProject();
		
		/// <summary> Gets the User ID of the owner of this Task.</summary>
		int getOwnerUserID();
		
		/// <summary> Gets the created date of this Task.</summary>
		XPDateTime getCreatedDate();
		
		/// <summary> Gets the last modified date of this Task.</summary>
		XPDateTime getLastModifiedDate();
		
		/// <summary> Gets the level of this Task.</summary>
		int getLevel();
		
		/// <summary> Gets the Tasks which depend on this Task.</summary>
		IXPTask[] getTaskDependencies();
		
		/// <summary>Gets the Tasks on which this Task depends.</summary>
		IXPTask[] getTaskDependents();
		
		/// <summary>Add a dependent Task.</summary>
		void  addDependentTask(IXPTask sourceTask);
		
		/// <summary>Remove a dependent Task.</summary>
		void  removeDependentTask(IXPTask sourceTask);
		
		/// <summary>Gets the current status of this Task.</summary>
		XPTaskStatus getStatus();
		
		/// <summary>Sets the current status of this Task.</summary>
		void  setStatus(XPTaskStatus status);
		
		
		/// <summary>Gets the current status (int) of this Task.</summary>
		int getIntStatus();
		
		/// <summary>Sets the current status (int) of this Task.</summary>
		void  setIntStatus(int intStatus);
		
		
		/// <summary>Gets this Task's risk assessment level</summary>
		XPTaskRisk getRisk();
		
		/// <summary>Sets this Task's risk assessment level</summary>
		void  setRisk(XPTaskRisk risk);
		
		/// <summary>Checks for whether the Task has a created date set or no.</summary>
		bool hasCreatedDate();
		
		/// <summary>Checks for whether the Task has a last modified date set or no.</summary>
		bool hasLastModifiedDate();
	}
}
