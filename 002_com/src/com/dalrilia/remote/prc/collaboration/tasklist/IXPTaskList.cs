using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	/// <summary> Provides property accessors for a task list. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="store"/> is called
	/// <p/>
	/// You should never cache objects implementing this interface. Instead, obtain a new instance
	/// every time you need one - IXPTaskListManager performs its own caching of objects internally.
	/// </summary>
	public interface IXPTaskList : IXPPersistent
	{
		/// <summary> Save changes made to this task list in the database.</summary>
		void  store();
		
		/// <summary> Checks whether a certain XPTaskListPermission is allowed or not for this context.</summary>
		bool isActionAllowed(XPTaskListPermission permission);
		
		/// <summary> Returns the default security setting for newly created TaskLists</summary>
		bool isDefaultSecurity();
		
		/// <summary> Sets the default security setting for newly created IXPTaskLists.</summary>
		void  setDefaultSecurity(bool isDefaultSecurity);
		
		/// <summary> Retrieves the UOD url for viewing the details of this task list.</summary>
		string getDetailsURL();
		
		/// <summary> Create a new top-level task.</summary>
		/// <param name="name">The name of the task</param>
		/// <param name="description">The description of the task</param>
		/// <param name="startTime">start time of the task</param>
		/// <param name="endTime">end time of the task</param>
		/// <returns>An instance of IXPTask representing the new task</returns>
		IXPTask createTask(string name, string description, XPDateTime startTime, XPDateTime endTime);
		
		
		/// <summary> Deletes the given task</summary>
		/// <param name="task">task to be removed</param>
		void  removeTask(IXPTask task);
		
		
		/// <summary>Gets the ID of this task list.</summary>
		int getID();
		
		/// <summary>Gets the name of this task list.</summary>
		string getName();
		
		/// <summary>Sets the name of this task list.</summary>
		void  setName(string name);
		
		/// <summary>Gets the description of this task list.</summary>
		string getDescription();
		
		/// <summary>Sets the description of this task list.</summary>
		void  setDescription(string description);
		
		/// <summary> Gets the allow level for the specified role type</summary>
		XPAccessLevel getAccessLevel(XPRoleType roleType);
		
		/// <summary> Sets the allow level for the specified role type</summary>
		void  setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel);
		
		/// <summary>Gets the IXPProject that contains this task list.</summary>
		IXPProject getContainingProject();
		
		/// <summary> Gets the User ID of the owner of this task list.</summary>
		int getOwnerUserID();
		
		/// <summary> Gets the created date of this task list.</summary>
		XPDateTime getCreatedDate();
		
		/// <summary> Gets the last modified date of this task list.</summary>
		XPDateTime getLastModifiedDate();
		
		/// <summary> Checks for whether the task list has a created date set or no.</summary>
		bool hasCreatedDate();
		
		/// <summary> Checks for whether the task list has a last modified date set or no.</summary>
		bool hasLastModifiedDate();
		
		/// <summary> Returns list of objects referencing the task list</summary>
		IXPObjectReference[] getObjectReferences();
	}
}
