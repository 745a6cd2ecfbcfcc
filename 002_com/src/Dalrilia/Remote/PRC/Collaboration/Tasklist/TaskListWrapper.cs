/*
 * Adapts a task list object from the com.dalrilia interop layer to the ITaskList interface by
 * forwarding every member to one wrapped instance. Members convert arguments into interop form,
 * such as casting enums to int for parse and turning DateTime into XPDateTime. They then call the
 * wrapped object and convert the results back. Returned project, task and object-reference objects
 * are wrapped in their own wrapper classes. Interop exceptions are rethrown as .NET exceptions
 * that keep only the message. Illegal state becomes InvalidOperationException, null pointer
 * becomes NullReferenceException, collaboration errors become CollaborationException, and remote
 * errors become SoapException.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	internal class TaskListWrapper : ITaskList
	{
		/// <summary>
		/// The interop object that every member delegates to; it is set only in the constructor and
		/// never reassigned, and the constructor does not check it for null.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList wrappedInterface;

		public TaskListWrapper(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		#region ITaskList Members

		/// <summary>
		/// Exposes the raw interop object so code holding the wrapper can hand it back to the
		/// interop layer, the same way RemoveTask unwraps a TaskWrapper.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public Dalrilia.Remote.PRC.Collaboration.Project.IProject ContainingProject
		{
			get
			{
				try
				{
					Dalrilia.Remote.PRC.Collaboration.Project.IProject ret = null;
					com.dalrilia.remote.prc.collaboration.project.IXPProject _ret = wrappedInterface.getContainingProject();
					// A null project from the interop layer stays null instead of becoming a
					// wrapper around null.
					if (_ret != null) ret = new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper(_ret);
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
				{
					throw new CollaborationException(e.GetMessage());
				}
				catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
				{
					// Remote failures become a SoapException with ServerFaultCode, which marks the
					// error as coming from the server side rather than from the caller's request.
					throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}
		}

		public System.DateTime CreatedDate
		{
			get
			{
				try
				{
					// The interop date is converted by XP2NativeConverter and then unboxed; the
					// cast throws if the converter returns null or anything other than a DateTime,
					// and HasCreatedDate reports whether a value exists.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(wrappedInterface.getCreatedDate());
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public bool DefaultSecurity
		{
			get
			{
				try
				{
					// Only illegal-state errors are translated here; any other interop exception
					// passes through unchanged.
					bool ret = wrappedInterface.isDefaultSecurity();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
			set
			{
				try
				{
					bool __value = value;
					wrappedInterface.setDefaultSecurity(__value);
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public string Description
		{
			get
			{
				try
				{
					string ret = wrappedInterface.getDescription();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
			set
			{
				try
				{
					string __value = value;
					// Besides illegal state, this setter also translates interop null-pointer
					// errors, which reach the caller as NullReferenceException rather than
					// ArgumentNullException.
					wrappedInterface.setDescription(__value);
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
			}
		}

		public string DetailsURL
		{
			get
			{
				try
				{
					string ret = wrappedInterface.getDetailsURL();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public int ID
		{
			get
			{
				try
				{
					int ret = wrappedInterface.getID();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public System.DateTime LastModifiedDate
		{
			get
			{
				try
				{
					// Same conversion and unboxing as CreatedDate; HasLastModifiedDate reports
					// whether a value exists.
					System.DateTime ret = (System.DateTime) com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(wrappedInterface.getLastModifiedDate());
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public string Name
		{
			get
			{
				try
				{
					string ret = wrappedInterface.getName();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
			set
			{
				try
				{
					string __value = value;
					wrappedInterface.setName(__value);
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public int OwnerUserID
		{
			get
			{
				try
				{
					int ret = wrappedInterface.getOwnerUserID();
					return ret;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		public ITask CreateTask(string name, string description, System.DateTime startTime, System.DateTime endTime)
		{
			try
			{
				string _name = name;
				string _description = description;
				// Both times are converted separately into XPDateTime before the call; no check is
				// made here that startTime precedes endTime.
				com.dalrilia.openfoundation.util.XPDateTime _startTime = new com.dalrilia.openfoundation.util.XPDateTime(startTime);
				com.dalrilia.openfoundation.util.XPDateTime _endTime = new com.dalrilia.openfoundation.util.XPDateTime(endTime);
				ITask ret = null;
				// The arguments are handed to the interop layer as they are, and any null-pointer
				// or illegal-state error it raises is translated below.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask _ret = wrappedInterface.createTask(_name, _description, _startTime, _endTime);
				// A null result from the interop layer is returned as null, not wrapped.
				if (_ret != null) ret = new TaskWrapper(_ret);
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public AccessLevels GetAccessLevel(RoleTypes roleType)
		{
			try
			{
				// The enum crosses by its integer value, so RoleTypes numbers must match the codes
				// XPRoleType.parse accepts; renumbering the enum silently changes the mapping.
				com.dalrilia.remote.prc.collaboration.security.XPRoleType _roleType = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel nativeRet = wrappedInterface.getAccessLevel(_roleType);
				// The reverse mapping unboxes the interop level's native object straight to
				// AccessLevels, so the two enums must stay numerically aligned.
				AccessLevels ret = (AccessLevels)nativeRet.getNativeObject();
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public IObjectReference[] GetObjectReferences()
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.IXPObjectReference[] nativeRet = wrappedInterface.getObjectReferences();
				// The result array has the same length as the interop array, and null entries stay
				// null so the indexes line up; for example, [a, null, b] becomes [wrapA, null,
				// wrapB].
				IObjectReference[] ret = new IObjectReference[nativeRet.Length];
				for (int i=0; i < nativeRet.Length; i++)
				{
					IObjectReference _ret = null;
					com.dalrilia.remote.prc.collaboration.IXPObjectReference _retVal = nativeRet[i];
					if (_retVal != null) _ret = new ObjectReferenceWrapper(_retVal);
					ret[i] = _ret;
				}
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPClassNotFoundException e)
			{
				// A class-loading failure in the interop layer surfaces as TypeLoadException.
				throw new System.TypeLoadException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public bool HasCreatedDate()
		{
			try
			{
				bool ret = wrappedInterface.hasCreatedDate();
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public bool HasLastModifiedDate()
		{
			try
			{
				bool ret = wrappedInterface.hasLastModifiedDate();
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public bool IsActionAllowed(TaskListPermissions permission)
		{
			try
			{
				// The permission maps by integer value, just as the role types do in
				// GetAccessLevel.
				com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission _permission = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.parse((int)permission);
				bool ret = wrappedInterface.isActionAllowed(_permission);
				return ret;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public void RemoveTask(ITask task)
		{
			try
			{
				// The task must be a TaskWrapper or null; any other ITask implementation throws
				// InvalidCastException here, which none of the catch blocks below handle.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask _task = (task == null) ? null : (com.dalrilia.remote.prc.collaboration.tasklist.IXPTask)((TaskWrapper)task).getUnderlyingObject();
				wrappedInterface.removeTask(_task);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				// Interop argument errors from removeTask surface as ArgumentException.
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.security.XPRoleType _roleType = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				// Both enums are translated by integer value, so each must match the codes its
				// parse method accepts.
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel _accessLevel = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.parse((int)accessLevel);
				wrappedInterface.setAccessLevel(_roleType, _accessLevel);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public void Store()
		{
			try
			{
				// Persists the task list through the interop object; collaboration and remote
				// failures are translated the same way as in the other server-facing members.
				wrappedInterface.store();
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		#endregion

		public override string ToString()
		{
			// Returns the interop object's text rather than anything that belongs to the wrapper.
			return wrappedInterface.ToString();
		}
	}
}
