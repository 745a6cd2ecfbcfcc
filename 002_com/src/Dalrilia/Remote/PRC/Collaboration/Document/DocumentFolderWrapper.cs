/*
 * Adapts an XP document folder to the .NET IDocumentFolder interface by forwarding properties and
 * methods to the wrapped object. Calls convert values between the two type systems: enums pass as
 * integers through parse and getNativeObject, dates go through XP2NativeConverter, and related
 * projects or folders come back in new adapters. Caught XP exceptions are rethrown as .NET ones
 * that carry only the message. Illegal state becomes InvalidOperationException, null pointer
 * becomes NullReferenceException, and collaboration and permission failures become their
 * Collaboration counterparts. Remote failures become a SoapException with a server fault code. The
 * wrapper keeps no state beyond the wrapped reference.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.document;
using openfoundation = com.dalrilia.openfoundation;
using com.dalrilia.remote.prc.collaboration.security;
using openext = com.dalrilia.openfoundation.extension;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
	internal class DocumentFolderWrapper : IDocumentFolder
	{
		/// <summary>
		/// The wrapper's only state. Setters write straight through to this object, so any change
		/// is visible to anyone else holding the same XP folder.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.document.IXPDocumentFolder wrappedInterface;

		public DocumentFolderWrapper(com.dalrilia.remote.prc.collaboration.document.IXPDocumentFolder wrappedInterface)
		{
			this.wrappedInterface=wrappedInterface;
		}

		/// <summary>
		/// Returns the wrapped XP reference itself, with no exception translation.
		/// </summary>
		public object getUnderlyingObject() { return wrappedInterface;}

		public IProject ContainingProject
		{
			get
			{
				try
				{
					com.dalrilia.remote.prc.collaboration.project.IXPProject val = wrappedInterface.getContainingProject();
					// A null project stays null. Otherwise a new ProjectWrapper is built on each
					// read, so two reads give two distinct wrapper objects.
					IProject retVal = ( val == null ) ? null : new ProjectWrapper( val );
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					// Only the message is carried over; the XP exception is not attached as an
					// inner exception.
					throw new System.InvalidOperationException(ex.GetMessage());
				}
				catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
				{
					throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(ex.GetMessage());
				}
				catch(com.dalrilia.openfoundation.extension.XPRemoteException ex)
				{
					// Remote failures are reported as a SOAP server fault, which marks the failure
					// as arising on the service side rather than in the request.
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}
		}

		public System.DateTime CreatedDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime val = wrappedInterface.getCreatedDate();
					// Convert returns object, so this cast unboxes it. A null result would throw
					// NullReferenceException from the cast itself, which none of the catch clauses
					// translate.
					System.DateTime retVal = (System.DateTime)openext.XP2NativeConverter.Convert( val );
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public bool DefaultSecurity
		{
			get
			{
				try
				{
					bool val = wrappedInterface.isDefaultSecurity();
					bool retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
			set
			{
				try
				{
					bool val = value;
					// Only the wrapped object changes here; this setter does not call store().
					wrappedInterface.setDefaultSecurity(val);
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public string Description
		{
			get
			{
				try
				{
					System.String val = wrappedInterface.getDescription();
					System.String retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
			set
			{
				try
				{
					System.String val = value;
					wrappedInterface.setDescription(val);
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
				{
					// Null-pointer failures from the XP setter surface as NullReferenceException,
					// not ArgumentNullException.
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

		public string DetailsURL
		{
			get
			{
				try
				{
					System.String val = wrappedInterface.getDetailsURL();
					System.String retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public string EmailAddress
		{
			get
			{
				try
				{
					System.String val = wrappedInterface.getEmailAddress();
					System.String retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public int ID
		{
			get
			{
				try
				{
					System.Int32 val = wrappedInterface.getID();
					System.Int32 retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public System.DateTime LastModifiedDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime val = wrappedInterface.getLastModifiedDate();
					// Same unboxing conversion as CreatedDate, with the same untranslated
					// NullReferenceException if Convert yields null.
					System.DateTime retVal = (System.DateTime)openext.XP2NativeConverter.Convert( val );
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public string Name
		{
			get
			{
				try
				{
					System.String val = wrappedInterface.getName();
					System.String retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
			set
			{
				try
				{
					System.String val = value;
					wrappedInterface.setName(val);
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
				{
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

		public int OwnerUserID
		{
			get
			{
				try
				{
					System.Int32 val = wrappedInterface.getOwnerUserID();
					System.Int32 retVal = val;
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public IDocumentFolder ParentFolder
		{
			get
			{
				try
				{
					com.dalrilia.remote.prc.collaboration.document.IXPDocumentFolder val = wrappedInterface.getParentFolder();
					// A null parent stays null, so a loop that follows ParentFolder upward stops
					// there. Each non-null parent gets a fresh wrapper on every read.
					IDocumentFolder retVal = ( val == null ) ? null : new DocumentFolderWrapper( val );
					return retVal;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
				catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
				{
					throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(ex.GetMessage());
				}
				catch(com.dalrilia.openfoundation.extension.XPRemoteException ex)
				{
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}
		}

        public Security.AccessLevels GetAccessLevel(Security.RoleTypes roleType)
        {
			try
			{
				// RoleTypes is passed by integer value, so its members must match the codes
				// XPRoleType.parse accepts. The XP result is mapped back the same way through
				// getNativeObject.
				com.dalrilia.remote.prc.collaboration.security.XPRoleType val = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel retVal1 = wrappedInterface.getAccessLevel( val );
				Security.AccessLevels retVal = (Security.AccessLevels)retVal1.getNativeObject();
				return retVal;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				// Only null-pointer and illegal-state failures are translated here. Any other
				// exception from these calls propagates unchanged.
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
        }

        public string GetPath(string pathSeparationString)
        {
			try
			{
				System.String val1 = pathSeparationString;
				// The caller's separator is passed through unchanged, and the XP path string is
				// returned as is.
				System.String retVal0 = wrappedInterface.getPath( val1 );
				System.String retVal = retVal0;
				return retVal;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
        }

        public bool HasCreatedDate()
        {
			try
			{
				System.Boolean retVal0 = wrappedInterface.hasCreatedDate();
				System.Boolean retVal = retVal0;
				return retVal;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
        }

        public bool HasLastModifiedDate()
        {
			try
			{
				System.Boolean retVal0 = wrappedInterface.hasLastModifiedDate();
				System.Boolean retVal = retVal0;
				return retVal;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
        }

        public bool IsActionAllowed(DocumentFolderPermissions permission)
        {
			try
			{
				// Same integer mapping as GetAccessLevel, here from DocumentFolderPermissions to
				// XPDocumentFolderPermission.
				com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission val = com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.parse((int)permission);
				System.Boolean retVal0 = wrappedInterface.isActionAllowed( val );
				System.Boolean retVal = retVal0;
				return retVal;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(ex.GetMessage());
			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				// Unlike GetAccessLevel, this check also translates collaboration and remote
				// failures, so callers may see CollaborationException or SoapException as well.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
        }

        public void SetAccessLevel(Security.RoleTypes roleType, Security.AccessLevels accessLevel)
        {
			try
			{
				// Both enums are parsed before the single setAccessLevel call. If either parse
				// throws, setAccessLevel is never reached and the folder is left unchanged.
				com.dalrilia.remote.prc.collaboration.security.XPRoleType val1 = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel val2 = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.parse((int)accessLevel);
				wrappedInterface.setAccessLevel( val1, val2 );
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
        }

        public void Store()
        {
			try
			{
				// Store is the only member here that translates permission-denied failures. It
				// does not catch illegal-state or null-pointer exceptions.
				wrappedInterface.store();
			}
			catch(com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				// C# tries catch clauses in order, so a permission-denied failure is matched here
				// before the collaboration clause below can take it.
				throw new Dalrilia.Remote.PRC.Collaboration.PermissionDeniedException(ex.GetMessage());
			}
			catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(ex.GetMessage());
			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
        }

        public override string ToString()
        {
            // Delegates to the wrapped object, so the text is whatever the XP folder reports.
            return wrappedInterface.ToString();
        }
	}
}
