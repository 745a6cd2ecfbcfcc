using System;
using System.Security.Principal;
using System.Web.Services;
using System.Web.Services.Protocols;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.calendar;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.openfoundation.util;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{
	/// <summary>
	/// Wrapper to be used for transformation of an IXPProject object to an IProject.
	/// </summary>
	internal class ProjectWrapper : IProject
	{
		/// <summary>
		/// Each project call is forwarded to this object. Changes through the setters take effect
		/// in the system only after Store is called.
		/// </summary>
		private IXPProject wrappedInterface;

		/// <summary>
		/// Creates a ProjectWrapper instance based on the provided IXPProject object
		/// </summary>
		/// <param name="wrappedInterface"> Java object that implements the IXPProject interface </param>
		public ProjectWrapper(IXPProject wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the underlying IXPProject object
		/// </summary>
		/// <returns>the underlying IXPProject object</returns> 
		public object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		/// <summary>
		/// creation date of this project
		/// </summary>
		/// <value>creation date of the project </value>
		public System.DateTime CreatedDate
		{
			get
			{
				try
				{
					XPDateTime outputValue = wrappedInterface.getCreatedDate();
					// The converted value is unboxed to DateTime. A converter result that is not a
					// DateTime would fail this cast; HasCreatedDate tells whether a date is
					// stored.
					System.DateTime Net_outputValue = (System.DateTime)  XP2NativeConverter.Convert(outputValue);
					return Net_outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Controls the description of this project
		/// </summary>
		/// <value>description of this project </value>
		/// <exception cref="System.NullReferenceException"> if description is null</exception> 
		public string Description
		{
			get
			{
				try
				{
					string outputValue = wrappedInterface.getDescription();
					return outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
			set
			{
				try
				{
					// A null description is rejected by the underlying object, which this setter
					// reports as a NullReferenceException.
					wrappedInterface.setDescription(value);
					return;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
				catch (XPNullPointerException xpNullPointerException)
				{
					throw new System.NullReferenceException(xpNullPointerException.GetMessage());
				}
			}
		}

		/// <summary>
		/// URL for display of all details about a project
		/// </summary>
		/// <value>URL for display of all details about a project</value>
		public string DetailsURL
		{
			get
			{
				try
				{
					string outputValue = wrappedInterface.getDetailsURL();
					return outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// unique id for project
		/// </summary>
		/// <value> unique id of the project</value>
		public int ID
		{
			get
			{
				try
				{
					int outputValue = wrappedInterface.getID();
					return outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Gets the date that the project was last modified
		/// </summary>
		/// <value>the date that the project was last modified</value>
		public System.DateTime LastModifiedDate
		{
			get
			{
				try
				{
					XPDateTime outputValue = wrappedInterface.getLastModifiedDate();
					System.DateTime Net_outputValue = (System.DateTime)  XP2NativeConverter.Convert(outputValue);
					return Net_outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Controls this project's name
		/// </summary>
		/// <value> the name of this project </value>
		public string Name
		{
			get
			{
				try
				{
					string outputValue = wrappedInterface.getName();
					return outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
			set
			{
				try
				{
					wrappedInterface.setName(value);
					return;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
				catch (XPNullPointerException xpNullPointerException)
				{
					throw new System.NullReferenceException(xpNullPointerException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Owner of this project
		/// </summary>
		/// <value> the owner of this project </value>
		public int OwnerUserID
		{
			get
			{
				try
				{
					int outputValue = wrappedInterface.getOwnerUserID();
					return outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Controls the ID of the folder within the Documents tab that is selected as the Upload 
		/// Folder for this project
		/// </summary>
		/// <value>ID of the folder inside the project to be used as the Upload folder; if the value is <see cref="NON_EXISTENT" />, no project is currently chosen</value> 
		public int ProjectFolderID
		{
			get
			{
				// This accessor has no exception translation, unlike the other properties, so
				// underlying errors pass through untranslated.
				int outputValue = wrappedInterface.getProjectFolderID();
				return outputValue;
			}
			set
			{
				wrappedInterface.setProjectFolderID(value);
			}
		}

		/// <summary>
		/// Controls the start date of this project
		/// </summary>
		/// <value>start date of this project</value>
		public System.DateTime StartDate
		{
			get
			{
				try
				{
					XPDateTime outputValue = wrappedInterface.getStartDate();
					System.DateTime Net_outputValue = (System.DateTime)  XP2NativeConverter.Convert(outputValue);
					return Net_outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
			set
			{
				try
				{
					// The .NET DateTime is wrapped in a new XPDateTime on every set. Because
					// DateTime is a value type, a null start date cannot be passed through this
					// setter.
					XPDateTime value_Inner_ = new XPDateTime(value);
					wrappedInterface.setStartDate(value_Inner_);
					return;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Controls this project's status
		/// </summary>
		/// <value> current project status </value>
		public Dalrilia.Remote.PRC.Collaboration.Project.ProjectStatuses Status
		{
			get
			{
				try
				{
					XPProjectStatus outputValue = wrappedInterface.getStatus();
					// The status is read back through its native object. This assumes
					// ProjectStatuses matches the values that XPProjectStatus.parse accepts in the
					// setter.
					Dalrilia.Remote.PRC.Collaboration.Project.ProjectStatuses Net_outputValue = (ProjectStatuses) outputValue.getNativeObject();
					return Net_outputValue;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
			set
			{
				try
				{
					XPProjectStatus value_Inner_ = XPProjectStatus.parse((int) value);
					wrappedInterface.setStatus(value_Inner_);
					return;
				}
				catch (XPIllegalStateException xpIllegalStateException)
				{
					throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Gets the specified role for this project or null if the role is not defined. 
		/// </summary>
		/// <param  name="roleType">the defined type of role requested</param>
		/// <returns>the requested role for this project or null if this role does not exist for this project </returns>
		public Dalrilia.Remote.PRC.Collaboration.Security.IRole GetRole(Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes roleType)
		{
			try
			{
				// RoleTypes is mapped by its integer value to XPRoleType. A null result means the
				// role is not defined and is returned as null, not thrown.
				XPRoleType roleType_Inner_ = XPRoleType.parse((int) roleType);
				IXPRole outputValue = wrappedInterface.getRole(roleType_Inner_);
				Dalrilia.Remote.PRC.Collaboration.Security.IRole Net_outputValue = (outputValue == null) ? null : new Dalrilia.Remote.PRC.Collaboration.Security.RoleWrapper(outputValue);
				return Net_outputValue;
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
		}
		/// <summary>
		///  Determines if we've stored a non-null creation date for this project
		/// </summary>
		/// <returns>true if we have a non-null creation date for this project; false if we don't have the creation date (which will be null in this case)</returns>

		public bool HasCreatedDate()
		{
			try
			{
				bool outputValue = wrappedInterface.hasCreatedDate();
				return outputValue;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
		}

		/// <summary>
		/// Determines if we've stored a non-null last modified date for this project
		/// </summary>
		/// <returns>true if we have a non-null last modified date for this recipient; false if we don't have the last modified date (which will be null in this case)</returns>

		public bool HasLastModifiedDate()
		{
			try
			{
				bool outputValue = wrappedInterface.hasLastModifiedDate();
				return outputValue;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
		}
		/// <summary>
		/// Determines if we've stored a non-null start date for this project
		/// </summary>
		/// <returns>true if we have a non-null start date for this recipient; false if we don't have the start date (which will be null in this case)</returns>
		public bool HasStartDate()
		{
			try
			{
				bool outputValue = wrappedInterface.hasStartDate();
				return outputValue;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
		}
		/// <summary>
		/// Determines if the requested action is allowed for this type of project
		/// </summary>
		/// <param name="permission">the requested object action</param>
		/// <returns>true if this action can be performed on this project; false if this action is not allowed</returns>
		/// <exception cref="System.NullReferenceException"> if the requested action is null</exception>
		/// <exception cref="System.InvalidOperationException"> if the project has never been stored in the system (i.e., its ID equals NON_EXISTENT)</exception>
		public bool IsActionAllowed(Dalrilia.Remote.PRC.Collaboration.Project.ProjectPermissions permission)
		{
			try
			{
				// The permission enum must share its integer values with XPProjectPermission.
				XPProjectPermission permission_Inner_ = XPProjectPermission.parse((int) permission);
				bool outputValue = wrappedInterface.isActionAllowed(permission_Inner_);
				return outputValue;
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}

		}
		/// <summary>
		/// Stores the changes made to this project object in the system. 
		/// </summary>
		public void Store()
		{
			try
			{
				// A project never stored can be created here. The illegal-state failure covers
				// calls the underlying object rejects in its current state.
				wrappedInterface.store();
				return;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Returns the string representation of the underlying object
		/// </summary>
		/// <returns>string representation of the underlying object </returns>
		public override string ToString()
		{
			return this.wrappedInterface.ToString();
		}
	}
}
