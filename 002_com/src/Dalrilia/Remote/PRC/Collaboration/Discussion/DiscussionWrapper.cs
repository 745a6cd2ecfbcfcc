/*
 * Adapts a native discussion to the IDiscussion interface by forwarding each member to the wrapped
 * object and rethrowing native exceptions as .NET ones with the same message. Enum arguments and
 * results cross the boundary as integers: RoleTypes, AccessLevels and DiscussionPermissions are
 * cast to int and parsed into native values, and native access levels are cast back from their
 * native object. Messages created here come back as DiscussionMessageWrapper, and
 * RemoveDiscussionMessage unwraps them again through getUnderlyingObject. Object references are
 * wrapped element by element into a new array, and null native results stay null.
 */
using System;
using Dalrilia.Remote;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>A wrapper class for com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion</summary>
    internal class DiscussionWrapper :  IDiscussion
    {
        /// <summary>The native wrapped class</summary>
        private IXPDiscussion wrappedInterface;
        
        /// <summary>Creates a new instance of the DiscussionWrapper class</summary>
        /// <param name="wrappedInterface">The native wrapped class</param>
        public DiscussionWrapper( IXPDiscussion wrappedInterface)
        { 
            // No null check is made; a null native discussion fails only when a member is first
            // used.
            this.wrappedInterface = wrappedInterface;
        }

		/// <summary>
		/// Exposes the wrapped native discussion as object for code that must hand the native
		/// instance back to the native API.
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
                    IXPProject x = wrappedInterface.getContainingProject();
                    // Each read allocates a new ProjectWrapper, so two results should not be
                    // compared by reference; a null native project returns null.
                    return (x != null) ? new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper(x) : null;
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch (XPIllegalArgumentException e)
				{
					throw new System.ArgumentException(e.GetMessage());
				}
				catch (XPCollaborationException e)
				{
				     throw new CollaborationException(e.GetMessage());
				}
				catch (XPRemoteException e)
				{
					// Remote failures become a SOAP server fault carrying the native message text;
					// the native exception itself is not attached.
					throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}            
            }
        }
			
        
        public DateTime CreatedDate
        {
            get
            {
                try
                {
                    XPDateTime x = wrappedInterface.getCreatedDate();
                    // Unboxes the converter's object result; a null or non-DateTime value would
                    // throw outside the converted exception types, so HasCreatedDate can be
                    // checked first.
                    return (DateTime) XP2NativeConverter.Convert(x);

                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}            
            }
        }
			
        
        public Boolean DefaultSecurity
        {
            get
            {
                try
                {
                    return wrappedInterface.isDefaultSecurity();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
			set
			{
				try
				{
					// The flag is written straight to the native discussion; nothing is held here,
					// so a later get reads the native value again.
					wrappedInterface.setDefaultSecurity(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
            }
        }

			
        
        public String Description
        {
            get
            {
                try
                {
                    return wrappedInterface.getDescription();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
			set
			{
				try
				{
					// Unlike the message wrapper's Description setter, this one converts only
					// illegal-state errors; a native null-pointer error would pass through
					// unchanged.
					wrappedInterface.setDescription(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
            }
        }
			
        
        public String DetailsURL
        {
            get
            {
                try
                {
                    return wrappedInterface.getDetailsURL();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
        }
			
        
        public String EmailAddress
        {
            get
            {
                try
                {
                    // Read-only; the value comes straight from the native discussion with no
                    // conversion.
                    return wrappedInterface.getEmailAddress();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
        }
			
        
        public Int32 ID
        {
            get
            {
                try
                {
                    return wrappedInterface.getID();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
        }
			
        
        public DateTime LastModifiedDate
        {
            get
            {
                try
                {
                    XPDateTime x = wrappedInterface.getLastModifiedDate();
                    // Uses the same conversion and unboxing as CreatedDate; HasLastModifiedDate is
                    // the matching check.
                    return (DateTime) XP2NativeConverter.Convert(x);

                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}            
            }
        }
			
        
        public String Name
        {
            get
            {
                try
                {
                    return wrappedInterface.getName();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
			set
			{
				try
				{
					// Only illegal-state errors are converted; any other native error from setName
					// reaches the caller as thrown.
					wrappedInterface.setName(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
            }
        }
			

        
        public Int32 OwnerUserID
        {
            get
            {
                try
                {
                    return wrappedInterface.getOwnerUserID();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
        }
			


        
        public void AddModerator( Int32 userID)
        {
            try
            {
                // Native illegal-argument errors for the user ID become ArgumentException, and
                // illegal-state errors become InvalidOperationException.
                wrappedInterface.addModerator(userID);
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}          
        }


        
        public IDiscussionMessage CreateDiscussionMessage(String subject, String body)
        {
            try
            {
                // Only null-pointer and illegal-state errors are converted here; collaboration or
                // remote errors, if thrown natively, are not caught by this method.
                IXPDiscussionMessage x = wrappedInterface.createDiscussionMessage(subject, body);
                // A non-null native message is wrapped in a new DiscussionMessageWrapper, which is
                // the type RemoveDiscussionMessage later expects to receive.
                return (x != null) ? new Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionMessageWrapper(x) : null;
                
            }
			catch (XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}           
        }


        
        public Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels GetAccessLevel(Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes roleType)
        {
            try
            {
                // The enum's integer value is what crosses the boundary; for example, a RoleTypes
                // member with value 2 is passed as XPRoleType.parse(2), so the numeric values of
                // the two enums must line up.
                XPRoleType x = XPRoleType.parse((int) roleType);
                XPAccessLevel y = wrappedInterface.getAccessLevel(x);
				// The native access level's native object is cast to AccessLevels; this unboxing
				// cast succeeds only if that object is an AccessLevels value.
				return (Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels) y.getNativeObject();

            }
			catch (XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}          
        }

        
        public Int32[] GetModeratorIDs()
        {
            try
            {
                // The native int array is returned without wrapping or conversion, in the order
                // the native side gives it.
                return wrappedInterface.getModeratorIDs();
                
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}          
        }

        
        public IObjectReference[] GetObjectReferences()
        {
            try
            {
				// x.Length is read directly, so a null array from getObjectReferences would
				// surface as a NullReferenceException that none of the catches convert.
				IXPObjectReference[] x = wrappedInterface.getObjectReferences();
                // The result has the same length and order as the native array; for example, three
                // native references with a null in the middle give a wrapper, null and a wrapper.
                IObjectReference[] y = new IObjectReference[x.Length];
				for (int i=0;i<x.Length;i++) 
					y[i] = (x[i] != null) ?  new Dalrilia.Remote.PRC.Collaboration.ObjectReferenceWrapper(x[i]) : null;
				return y;
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPClassNotFoundException e)
			{
				// A native class-not-found error becomes TypeLoadException, which happens only in
				// this method.
				throw new System.TypeLoadException(e.GetMessage());
			}
			catch (XPCollaborationException e)
			{
			     throw new CollaborationException(e.GetMessage());

			}
			catch (XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}        
        }

        
        public Boolean HasCreatedDate()
        {
            try
            {
                return wrappedInterface.hasCreatedDate();
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}           
        }

        
        public Boolean HasLastModifiedDate()
        {
            try
            {
                return wrappedInterface.hasLastModifiedDate();
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}           
        }

        
        public Boolean IsActionAllowed(DiscussionPermissions permission)
        {
            try
            {
                // The permission's integer value is parsed into the native permission type, and
                // native null-pointer errors from that parse or the call become
                // NullReferenceException.
                XPDiscussionPermission x = XPDiscussionPermission.parse((int) permission);
                return wrappedInterface.isActionAllowed(x);
                

            }
			catch (XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPCollaborationException e)
			{
			     throw new CollaborationException(e.GetMessage());

			}
			catch (XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}          
        }

        
        public void RemoveDiscussionMessage(IDiscussionMessage message)
        {
            try
            {
                // A null message is passed on as null, letting the native side decide the outcome;
                // any other IDiscussionMessage must be a DiscussionMessageWrapper, or the cast
                // throws InvalidCastException, which is not caught.
                IXPDiscussionMessage x = (message == null) ? null : (IXPDiscussionMessage)((DiscussionMessageWrapper) message).getUnderlyingObject();
                wrappedInterface.removeDiscussionMessage(x);
            }
			catch (XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (XPCollaborationException e)
			{
			     throw new CollaborationException(e.GetMessage());

			}
			catch (XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}          
        }

        
        public void RemoveModerator( Int32 userID)
        {
            try
            {
                // Mirrors AddModerator, with the same conversion of illegal-state and
                // illegal-argument errors.
                wrappedInterface.removeModerator(userID);
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}           
        }

        
        public void SetAccessLevel(Dalrilia.Remote.PRC.Collaboration.Security.RoleTypes roleType, Dalrilia.Remote.PRC.Collaboration.Security.AccessLevels accessLevel)
        {
            try
            {
                // Both enums are converted through their integer values, so RoleTypes and
                // AccessLevels must match the native numbering, as in GetAccessLevel.
                XPRoleType x = XPRoleType.parse((int) roleType);
                XPAccessLevel y = XPAccessLevel.parse((int) accessLevel);
                wrappedInterface.setAccessLevel(x, y);

            }
			catch (XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}           
        }

        
        public void Store()
        {
            try
            {
                // Setter and moderator changes have already been sent to the native discussion;
                // this forwards its store call and converts collaboration and remote failures.
                wrappedInterface.store();
            }
			catch (XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (XPCollaborationException e)
			{
			     throw new CollaborationException(e.GetMessage());

			}
			catch (XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}          
        }

		public override String ToString()
		{
			// Delegates to the native discussion's ToString.
			return wrappedInterface.ToString();
		}

	}
}
