/*
 * Adapts a native discussion message to the IDiscussionMessage interface by forwarding each
 * property and method to the wrapped object. Native exceptions are rethrown as .NET types with the
 * same message: illegal state becomes InvalidOperationException, illegal argument becomes
 * ArgumentException, null pointer becomes NullReferenceException, collaboration errors become
 * CollaborationException, and remote errors become a SoapException with the server fault code.
 * Related objects (the containing discussion, the containing project, a new reply) come back in
 * their own wrapper classes, and a null native result stays null. Native dates pass through
 * XP2NativeConverter before being returned as DateTime.
 */
using System;
using Dalrilia.Remote;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.discussion;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>A wrapper class for com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessage</summary>
    internal class DiscussionMessageWrapper :  IDiscussionMessage
    {
        /// <summary>The native wrapped class</summary>
        private IXPDiscussionMessage wrappedInterface;
        
        /// <summary>Creates a new instance of the DiscussionMessageWrapper class</summary>
        /// <param name="wrappedInterface">The native wrapped class</param>
        public DiscussionMessageWrapper( IXPDiscussionMessage wrappedInterface)
        { 
            // The argument is stored without a null check, so a null native object only fails
            // later, with a NullReferenceException, when a member is first used.
            this.wrappedInterface = wrappedInterface;
        }

		/// <summary>
		/// Returns the native message typed as object, so that
		/// DiscussionWrapper.RemoveDiscussionMessage can unwrap a message it receives and pass the
		/// native instance back to the native API.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}
	
			
        
        public Boolean Approved
        {
            get
            {
                try
                {
                    return wrappedInterface.isApproved();
                }
				catch (XPIllegalStateException e)
				{
					// Only the native message text is copied into the new exception; the caught
					// exception is not attached as InnerException, so its type and stack trace are
					// not visible to callers.
					throw new System.InvalidOperationException(e.GetMessage());
				}
            }
			set
			{
				try
				{
					// The value goes straight to the native object, and nothing is cached here, so
					// the next get reads the native value again.
					wrappedInterface.setApproved(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
               
            }
        }
			
        
        public String Body
        {
            get
            {
                try
                {
                    return wrappedInterface.getBody();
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
					// This setter, like the Description setter, also converts a native
					// null-pointer error, whereas the Subject setter converts only illegal-state
					// errors.
					wrappedInterface.setBody(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch (XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
            }
        }
			
        
        public IDiscussion ContainingDiscussion
        {
            get
            {
                try
                {
                    // Only these four native exception types are converted; any other exception
                    // from the native call reaches the caller unchanged.
                    IXPDiscussion x = wrappedInterface.getContainingDiscussion();
                    // A new wrapper is allocated on every read, so comparing two results by
                    // reference does not show whether they wrap the same native discussion.
                    return (x != null) ? new Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionWrapper(x) : null;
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
					// Remote failures surface as a SOAP server fault, which keeps the native
					// message but not the native exception type.
					throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}        
            }
        }
			
        
        public Dalrilia.Remote.PRC.Collaboration.Project.IProject ContainingProject
        {
            get
            {
                try
                {
                    IXPProject x = wrappedInterface.getContainingProject();
                    // Follows the same pattern as ContainingDiscussion: null stays null, and each
                    // read builds a fresh ProjectWrapper around the native project.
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
                    // The converter returns object, and the cast unboxes it; a null or
                    // non-DateTime result would throw NullReferenceException or
                    // InvalidCastException here, outside the converted exception types.
                    // HasCreatedDate lets callers check for a date first.
                    return (DateTime) XP2NativeConverter.Convert(x);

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
					wrappedInterface.setDescription(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch (XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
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
			
        
        public Int32 ParentID
        {
            get
            {
                try
                {
                    return wrappedInterface.getParentID();
                }
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}           
            }
        }
			
        
        public String Subject
        {
            get
            {
                try
                {
                    return wrappedInterface.getSubject();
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
					// This setter converts only illegal-state errors, so a native null-pointer
					// error on a null subject would pass through unconverted.
					wrappedInterface.setSubject(value);
				}
				catch (XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
            }
        }
			




        
        public IDiscussionMessage CreateDiscussionReplyMessage(String subject, String body)
        {
            try
            {
                // The reply is created by the native message itself; subject and body are passed
                // as given, including null, and native null-pointer errors come back as
                // NullReferenceException.
                IXPDiscussionMessage x = wrappedInterface.createDiscussionReplyMessage(subject, body);
                // A null native reply yields null rather than an empty wrapper; otherwise the
                // reply gets its own DiscussionMessageWrapper.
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
			catch (XPCollaborationException e)
			{
			     throw new CollaborationException(e.GetMessage());

			}
			catch (XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}         
        }

        
        /// <summary>
        /// Pairs with CreatedDate: the result tells whether the native object has a created date to
        /// convert.
        /// </summary>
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

        
        public void Store()
        {
            try
            {
                // Setter changes have already been passed to the native object one by one; this
                // forwards the native store call, and its collaboration and remote failures are
                // converted like those of the navigation properties.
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
			// Delegates to the native object's ToString, so the text matches that of the wrapped
			// instance.
			return wrappedInterface.ToString();
		}

	}
}
