using System;
using System.Globalization;
using Dalrilia.Remote.PRC.Collaboration.Calendar;
using Dalrilia.Remote.PRC.Collaboration.Project;
using SWS = System.Web.Services.Protocols;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.tasklist;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist {
	/// <summary>
	/// This type is the proxy implementation for <see cref="Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask" />.
	///	Do not modify this file. It will be overwritten all the time including during builds.
	/// </summary>
	internal class TaskWrapper : Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask, Dalrilia.Remote.PRC.Collaboration.Calendar.ICalendarItem {
		/// <summary>
		/// All task reads and writes go through this server-side object, and the other wrappers'
		/// getUnderlyingObject expects it to be an IXPTask.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.tasklist.IXPTask wrappedInterface;
	
		/// <summary>
		/// No null check is made here, so a null argument only fails later, on the first member
		/// access, with a NullReferenceException.
		/// </summary>
		public TaskWrapper(com.dalrilia.remote.prc.collaboration.tasklist.IXPTask wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}
	
		/// <summary>
		/// AddDependentTask and RemoveDependentTask read this value to unwrap a task passed in, so
		/// the return must stay the wrapped IXPTask.
		/// </summary>
		public object getUnderlyingObject() {
			return wrappedInterface;
		}
		
		#region <ITask members>
	
		/// <summary>Gets the project containing this task. Note that a project might not be associated with a task in some cases.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Project.IProject ContainingProject 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.project.IXPProject xpreturn = this.wrappedInterface.getContainingProject();
	
					// Code to prepare and process return value after the soap call.
					Dalrilia.Remote.PRC.Collaboration.Project.IProject ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper( xpreturn ) );
					// A null project from the server comes back as null and is not wrapped, so a
					// task that has no project yields null.
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					// Each server exception type maps to one .NET type and keeps only the message
					// text, so the original stack trace is not carried over.
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
					throw new System.ArgumentException( exception.GetMessage() );
				}
				catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
					throw new CollaborationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
					// Remote failures surface as a SoapException with the server fault code, the
					// same shape ASP.NET Web Services callers already handle.
					throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
				}
			}
		}
		/// <summary>Gets the task list containing this task.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList ContainingTaskList 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList xpreturn = this.wrappedInterface.getContainingTaskList();
	
					// Code to prepare and process return value after the soap call.
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListWrapper( xpreturn ) );
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
					throw new System.ArgumentException( exception.GetMessage() );
				}
				catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
					throw new CollaborationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
					throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
				}
			}
		}
		/// <summary>Gets the creation date of the task.</summary>
		public System.DateTime CreatedDate 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpreturn = this.wrappedInterface.getCreatedDate();
	
					// Code to prepare and process return value after the soap call.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert( xpreturn );
					// The converter returns object, so this cast throws InvalidCastException if
					// the converted value is not a DateTime.
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					// Only the illegal-state case is translated here; any other server exception
					// passes through unchanged.
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task description.</summary>
		public string Description 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					string xpreturn = this.wrappedInterface.getDescription();
	
					// Code to prepare and process return value after the soap call.
					string ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					string xpdescription = value;

					// The soap call.
					this.wrappedInterface.setDescription(xpdescription);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the URL of the details page.</summary>
		public string DetailsURL 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					string xpreturn = this.wrappedInterface.getDetailsURL();
	
					// Code to prepare and process return value after the soap call.
					string ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task end date.</summary>
		public System.DateTime EndTime 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpreturn = this.wrappedInterface.getEndTime();
	
					// Code to prepare and process return value after the soap call.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert( xpreturn );
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpendTime = new com.dalrilia.openfoundation.util.XPDateTime( value );

					// The soap call.
					this.wrappedInterface.setEndTime(xpendTime);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
					// Unlike the getter, the setter also maps XPNullPointerException, which the
					// setEndTime call can raise.
					throw new System.NullReferenceException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the task ID.</summary>
		public int ID 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					int xpreturn = this.wrappedInterface.getID();
	
					// Code to prepare and process return value after the soap call.
					int ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task status.</summary>
		public int IntStatus 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					int xpreturn = this.wrappedInterface.getIntStatus();
	
					// Code to prepare and process return value after the soap call.
					int ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					int xpintStatus = value;

					// The soap call.
					this.wrappedInterface.setIntStatus(xpintStatus);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
					throw new System.ArgumentException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the date of the last modification of the task.</summary>
		public System.DateTime LastModifiedDate 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpreturn = this.wrappedInterface.getLastModifiedDate();
	
					// Code to prepare and process return value after the soap call.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert( xpreturn );
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the task level, the level of sub-task spacing in a project.</summary>
		public int Level 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					int xpreturn = this.wrappedInterface.getLevel();
	
					// Code to prepare and process return value after the soap call.
					int ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task name.</summary>
		public string Name 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					string xpreturn = this.wrappedInterface.getName();
	
					// Code to prepare and process return value after the soap call.
					string ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					string xpname = value;

					// The soap call.
					this.wrappedInterface.setName(xpname);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
					// The name setter maps XPNullPointerException, which the server raises for a
					// null name; Description and Notes do not map it.
					throw new System.NullReferenceException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task notes.</summary>
		public string Notes 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					string xpreturn = this.wrappedInterface.getNotes();
	
					// Code to prepare and process return value after the soap call.
					string ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					string xpnotes = value;

					// The soap call.
					this.wrappedInterface.setNotes(xpnotes);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the task owner's user's ID.</summary>
		public int OwnerUserID 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					int xpreturn = this.wrappedInterface.getOwnerUserID();
	
					// Code to prepare and process return value after the soap call.
					int ret = xpreturn;
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task risk.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskRisks Risk 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk xpreturn = this.wrappedInterface.getRisk();
	
					// Code to prepare and process return value after the soap call.
					Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskRisks ret = (Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskRisks) xpreturn.getNativeObject();
					// The value is cast straight from getNativeObject, so the server's risk object
					// must hold a value that converts to TaskRisks.
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk xprisk = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.parse( (int) value );

					// The soap call.
					this.wrappedInterface.setRisk(xprisk);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task start date.</summary>
		public System.DateTime StartTime 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpreturn = this.wrappedInterface.getStartTime();
	
					// Code to prepare and process return value after the soap call.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert( xpreturn );
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.openfoundation.util.XPDateTime xpstartTime = new com.dalrilia.openfoundation.util.XPDateTime( value );

					// The soap call.
					this.wrappedInterface.setStartTime(xpstartTime);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
					throw new System.NullReferenceException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets or sets the task status.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskStatuses Status 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus xpreturn = this.wrappedInterface.getStatus();
	
					// Code to prepare and process return value after the soap call.
					Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskStatuses ret = (Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskStatuses) xpreturn.getNativeObject();
					// The same rule holds here as for Risk: the native object must convert to
					// TaskStatuses, and XPCollaborationException is also mapped on read.
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
					throw new CollaborationException( exception.GetMessage() );
				}
			}
			set {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus xpstatus = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.parse( (int) value );

					// The soap call.
					this.wrappedInterface.setStatus(xpstatus);
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Gets the sub task.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] SubTasks 
		{
			get {
				try {
	
					// Code to prepare for the soap call.
					com.dalrilia.remote.prc.collaboration.tasklist.IXPTask[] xpreturn = this.wrappedInterface.getSubTasks();
	
					// Code to prepare and process return value after the soap call.
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] ret = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[xpreturn.Length];
					for ( int i = 0; i < xpreturn.Length; i++ ) 
					{
						// Each call makes new wrapper instances, so two reads of one subtask give
						// objects that are not reference-equal.
						Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask item = ( xpreturn[i] == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper( xpreturn[i] ) );
						ret[i] = item;
					}
					return ret;
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
					throw new System.InvalidOperationException( exception.GetMessage() );
				}
				catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
					throw new System.ArgumentException( exception.GetMessage() );
				}
			}
		}
		/// <summary>Adds an assigned user to the task.</summary>
		public void AddAssignedUser(int userID) {
			try {

				// Code to prepare for the soap call.
				int xpuserID = userID;

				// The soap call.
				this.wrappedInterface.addAssignedUser(xpuserID);
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
		}
		/// <summary>Adds a dependent task.</summary>
		public void AddDependentTask(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask sourceTask) {
			try {

				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask xpsourceTask = ( sourceTask == null ? null : (com.dalrilia.remote.prc.collaboration.tasklist.IXPTask) ((Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper) sourceTask).getUnderlyingObject() );

				// The soap call.
				this.wrappedInterface.addDependentTask(xpsourceTask);
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
				throw new System.ArgumentException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
				throw new System.NullReferenceException( exception.GetMessage() );
			}
		}
		/// <summary>Creates a sub-task linked to this task.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask CreateSubTask(string name, string description, System.DateTime startTime, System.DateTime endTime) {
			try {

				// Code to prepare for the soap call.
				string xpname = name;

				// Code to prepare for the soap call.
				string xpdescription = description;

				// Code to prepare for the soap call.
				com.dalrilia.openfoundation.util.XPDateTime xpstartTime = new com.dalrilia.openfoundation.util.XPDateTime( startTime );

				// Code to prepare for the soap call.
				com.dalrilia.openfoundation.util.XPDateTime xpendTime = new com.dalrilia.openfoundation.util.XPDateTime( endTime );

				// The soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask xpreturn = this.wrappedInterface.createSubTask(xpname, xpdescription, xpstartTime, xpendTime);

				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper( xpreturn ) );
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
				throw new System.NullReferenceException( exception.GetMessage() );
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Gets the assigned user's IDs.</summary>
		public int[] GetAssignedUserIDs() {
			try {
	
				// Code to prepare for the soap call.
				int[] xpreturn = this.wrappedInterface.getAssignedUserIDs();
	
				// Code to prepare and process return value after the soap call.
				int[] ret = xpreturn;
				// The array comes back exactly as the server returned it, with no copy made.
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
		}
		/// <summary>Checks if this task is a sub-task of another task and returns that task object.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask GetParentTask() {
			try {
	
				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask xpreturn = this.wrappedInterface.getParentTask();
	
				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper( xpreturn ) );
				// The result is null when the task is not a subtask, that is, when the server
				// returns no parent.
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Gets all the task dependencies.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] GetTaskDependencies() {
			try {
	
				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask[] xpreturn = this.wrappedInterface.getTaskDependencies();
	
				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] ret = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[xpreturn.Length];
				for ( int i = 0; i < xpreturn.Length; i++ ) 
				{
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask item = ( xpreturn[i] == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper( xpreturn[i] ) );
					ret[i] = item;
				}
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Gets all the task dependents.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] GetTaskDependents() {
			try {
	
				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask[] xpreturn = this.wrappedInterface.getTaskDependents();
	
				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] ret = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[xpreturn.Length];
				for ( int i = 0; i < xpreturn.Length; i++ ) 
				{
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask item = ( xpreturn[i] == null ? null : new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper( xpreturn[i] ) );
					ret[i] = item;
				}
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Check if the creation date (the date this task was added to the database) was set.</summary>
		public bool HasCreatedDate() {
			try {
	
				// Code to prepare for the soap call.
				bool xpreturn = this.wrappedInterface.hasCreatedDate();
	
				// Code to prepare and process return value after the soap call.
				bool ret = xpreturn;
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
		}
		/// <summary>Check if the last modified date (the date this task was last modified) was set.</summary>
		public bool HasLastModifiedDate() {
			try {
	
				// Code to prepare for the soap call.
				bool xpreturn = this.wrappedInterface.hasLastModifiedDate();
	
				// Code to prepare and process return value after the soap call.
				bool ret = xpreturn;
				return ret;
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
		}
		/// <summary>Removes assigned user with the given User ID.</summary>
		public void RemoveAssignedUser(int userID) {
			try {

				// Code to prepare for the soap call.
				int xpuserID = userID;

				// The soap call.
				this.wrappedInterface.removeAssignedUser(xpuserID);
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
		}
		/// <summary>Removes a dependent task.</summary>
		public void RemoveDependentTask(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask sourceTask) {
			try {

				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask xpsourceTask = ( sourceTask == null ? null : (com.dalrilia.remote.prc.collaboration.tasklist.IXPTask) ((Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskWrapper) sourceTask).getUnderlyingObject() );

				// The soap call.
				this.wrappedInterface.removeDependentTask(xpsourceTask);
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
				throw new System.ArgumentException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
				throw new System.NullReferenceException( exception.GetMessage() );
			}
		}
		/// <summary>Saves the task to the database.</summary>
		public void Store() {
			try {
				// The setters send each change to the server one by one, and this call asks the
				// server to save the task.
				this.wrappedInterface.store();
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalStateException exception ) {
				throw new System.InvalidOperationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
	
		#endregion
		
		/// ToString() method implementation.
		public override string ToString() {
			// The text is delegated, so it is whatever the server object's ToString gives.
			return wrappedInterface.ToString ();
		}
	}
}
