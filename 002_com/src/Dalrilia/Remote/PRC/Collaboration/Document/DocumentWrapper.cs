/*
 * Adapts an IXPDocument to IDocument by forwarding each property and method to the wrapped object
 * and turning its exceptions into .NET ones. Illegal state becomes InvalidOperationException, null
 * pointer becomes NullReferenceException, class not found becomes TypeLoadException, and
 * permission-denied and collaboration errors become the local PermissionDeniedException and
 * CollaborationException. Remote errors become SoapException with the server fault code. Each
 * member catches only the types it lists, and any other exception passes through untranslated.
 * Related objects such as folder, project, versions and references are wrapped anew on every call,
 * and null entries stay null.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Project;
using com.dalrilia.openfoundation.@extension;


namespace Dalrilia.Remote.PRC.Collaboration.Document
{

	internal class DocumentWrapper : IDocument
	{
	
		/// <summary>
		/// Every member dereferences this. The constructor does not check it for null, so a null
		/// only shows up as a NullReferenceException on first use.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.document.IXPDocument wrappedInterface;

		public DocumentWrapper(com.dalrilia.remote.prc.collaboration.document.IXPDocument wrappedInterface) 
		{
			this.wrappedInterface = wrappedInterface;
		}


		/// <summary>
		/// Returns the wrapped IXPDocument so code working with the XP layer can use it directly.
		/// </summary>
		public object getUnderlyingObject() {
			return this.wrappedInterface;
		}
	
		/// <summary>
		/// The setter adds a null-pointer mapping that the getter lacks. ContentType, Description
		/// and Name follow the same shape, while DefaultSecurity, which takes a bool, maps only
		/// illegal state.
		/// </summary>
		public string Author 
		{
			get {
				try {
					string ret0 = wrappedInterface.getAuthor();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					// Only the message is carried over. The XP exception is not attached as an
					// inner exception, so its stack trace is lost; the same holds for every
					// translation in this class.
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
			set {
				try {
					string param = value;
					wrappedInterface.setAuthor(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

	
		public bool CheckedOut {
			get {
				try {
					bool ret0 = wrappedInterface.isCheckedOut();
					bool result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

	
		public System.DateTime CheckedOutDate {
			get {
				try {
					com.dalrilia.openfoundation.util.XPDateTime ret0 = wrappedInterface.getCheckedOutDate();
					// This converts whatever date the wrapped object returns and does not consult
					// HasCheckedOutDate. Callers that need to know whether a date exists must call
					// that method themselves first.
					System.DateTime ret1 = (System.DateTime)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
					return ret1;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

		public IDocumentFolder ContainingFolder {
			get {
				try {
					com.dalrilia.remote.prc.collaboration.document.IXPDocumentFolder ret0 = wrappedInterface.getContainingFolder();
					// A null folder stays null. Otherwise a new DocumentFolderWrapper is made on
					// every read, so two reads return distinct wrapper objects, and reference
					// equality between them is false.
					IDocumentFolder ret1 = (ret0 == null) ? null : new DocumentFolderWrapper(ret0);
					return ret1;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
					throw new CollaborationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
					// ServerFaultCode marks the fault as arising on the server side of the SOAP
					// exchange. The XP remote error's message becomes the fault message.
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}			
		}

		public Dalrilia.Remote.PRC.Collaboration.Project.IProject ContainingProject {
			get {
				try {
					com.dalrilia.remote.prc.collaboration.project.IXPProject ret0 = wrappedInterface.getContainingProject();
					// Same pattern as ContainingFolder: null passes through, and otherwise a fresh
					// ProjectWrapper is built on every read.
					Dalrilia.Remote.PRC.Collaboration.Project.IProject ret1 = (ret0 == null) ? null : new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper(ret0);
					return ret1;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
					throw new CollaborationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}			
		}

		public string ContentType 
		{
			get {
				try {
					// Plain read-through. The setter below forwards the value unchanged, so any
					// format rules are left to the wrapped object.
					string ret0 = wrappedInterface.getContentType();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
			set {
				try {
					string param = value;
					wrappedInterface.setContentType(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

	
		public string ContentURL {
			get {
				try {
					// Read-only. The URL comes straight from the wrapped object with no conversion
					// or validation.
					string ret0 = wrappedInterface.getContentURL();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

	
		public System.DateTime CreatedDate {
			get {
				try {
					com.dalrilia.openfoundation.util.XPDateTime ret0 = wrappedInterface.getCreatedDate();
					// Converted the same way as CheckInDate in the version wrapper. HasCreatedDate
					// is the companion check, and this getter does not call it.
					System.DateTime ret1 = (System.DateTime)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
					return ret1;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

	
		/// <summary>
		/// Unlike the string setters, the setter here maps only illegal state, since a bool value
		/// cannot be null.
		/// </summary>
		public bool DefaultSecurity 
		{
			get {
				try {
					bool ret0 = wrappedInterface.isDefaultSecurity();
					bool result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
			set {
				try {
					bool param = value;
					wrappedInterface.setDefaultSecurity(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		public string Description 
		{
			get {
				try {
					string ret0 = wrappedInterface.getDescription();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
			set {
				try {
					string param = value;
					wrappedInterface.setDescription(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

	
		public string DetailsURL {
			get {
				try {
					// Read-only, like ContentURL, and returned unchanged.
					string ret0 = wrappedInterface.getDetailsURL();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

	
		public int ID {
			get {
				try {
					// Read-only, so the identifier cannot be changed through this wrapper.
					int ret0 = wrappedInterface.getID();
					int result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

	
		public System.DateTime LastModifiedDate {
			get {
				try {
					com.dalrilia.openfoundation.util.XPDateTime ret0 = wrappedInterface.getLastModifiedDate();
					// As with the other dates, nothing here calls HasLastModifiedDate before
					// converting.
					System.DateTime ret1 = (System.DateTime)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
					return ret1;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

		public string Name 
		{
			get {
				try {
					string ret0 = wrappedInterface.getName();
					string result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
			set {
				try {
					string param = value;
					wrappedInterface.setName(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

	
		public int OwnerUserID {
			get {
				try {
					// Read-only owner id, passed through as the wrapped object returns it.
					int ret0 = wrappedInterface.getOwnerUserID();
					int result = ret0;
					return result;
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}			
		}

		public int PublishedPortalDocumentID {
			get {
				try {
					int ret0 = wrappedInterface.getPublishedPortalDocumentID();
					int result = ret0;
					return result;
				} catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex) {
					throw new PermissionDeniedException(ex.GetMessage());
				} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
					throw new CollaborationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}			
		}

		public bool PublishedToPortal {
			get {
				try {
					// Maps the same four exception types in the same order as
					// PublishedPortalDocumentID.
					bool ret0 = wrappedInterface.isPublishedToPortal();
					bool result = ret0;
					return result;
				} catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex) {
					throw new PermissionDeniedException(ex.GetMessage());
				} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
					throw new CollaborationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
					throw new System.InvalidOperationException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
					throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}			
		}

		public AccessLevels GetAccessLevel(RoleTypes roleType) {
			try {
				// RoleTypes is turned into an XPRoleType by its integer value, and the reply is
				// turned back through getNativeObject. Both enum pairs must share numbering; for
				// example, a RoleTypes member with value 2 is parsed as XPRoleType 2.
				com.dalrilia.remote.prc.collaboration.security.XPRoleType param = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel ret0 = wrappedInterface.getAccessLevel(param);
				AccessLevels result = (AccessLevels) ret0.getNativeObject();
				return result;
			} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
				throw new System.NullReferenceException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}
	
		/// <summary>
		/// The version number is passed through unchanged, and the XPInputStream is converted to a
		/// System.IO.Stream. The no-argument overload below uses the same conversion and the same
		/// exception mapping.
		/// </summary>
		public System.IO.Stream GetContentAsInputStream(int version) {
			try {
				int param = version;
				com.dalrilia.openfoundation.io.XPInputStream ret0 = wrappedInterface.getContentAsInputStream(param);
				System.IO.Stream ret1 = (System.IO.Stream)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
				return ret1;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}						
		}

		public IObjectReference[] GetObjectReferences() {
			try {			
				com.dalrilia.remote.prc.collaboration.IXPObjectReference[] ret0 = wrappedInterface.getObjectReferences();
				// The result always has the same length and order as the wrapped array. For
				// example, [a, null, b] becomes [wrapper(a), null, wrapper(b)].
				IObjectReference[] ret1 = new IObjectReference[ret0.Length];
				for (int i0 = 0; i0 < ret0.Length; i0++) {
					IObjectReference ret2 = (ret0[i0] == null) ? null : new ObjectReferenceWrapper(ret0[i0]);
					ret1[i0] = ret2;
				}
				return ret1;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public string GetPath(String pathSeparationString) {
			try {
				string param = pathSeparationString;
				// The separator string is handed to the wrapped call as given. A null-pointer
				// error raised by that call surfaces here as NullReferenceException.
				string ret0 = wrappedInterface.getPath(param);
				string result = ret0;
				return result;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}
	
		public IDocumentVersion[] GetVersionHistory() {
			try {			
				// Builds the result the same way as GetObjectReferences. It keeps index order and
				// length, and wraps each non-null entry in a new DocumentVersionWrapper.
				com.dalrilia.remote.prc.collaboration.document.IXPDocumentVersion[] ret0 = wrappedInterface.getVersionHistory();
				IDocumentVersion[] ret1 = new IDocumentVersion[ret0.Length];
				for (int i0 = 0; i0 < ret0.Length; i0++) {
					IDocumentVersion ret2 = (ret0[i0] == null) ? null : new DocumentVersionWrapper(ret0[i0]);
					ret1[i0] = ret2;
				}
				return ret1;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
	
		/// <summary>
		/// The companion to CheckedOutDate; the getter itself never checks this.
		/// </summary>
		public bool HasCheckedOutDate() {
			try {
				bool ret0 = wrappedInterface.hasCheckedOutDate();
				bool result = ret0;
				return result;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The companion to CreatedDate, for callers that need to test before reading.
		/// </summary>
		public bool HasCreatedDate() {
			try {
				bool ret0 = wrappedInterface.hasCreatedDate();
				bool result = ret0;
				return result;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The companion to LastModifiedDate, with the same single illegal-state mapping as the
		/// other checks.
		/// </summary>
		public bool HasLastModifiedDate() {
			try {
				bool ret0 = wrappedInterface.hasLastModifiedDate();
				bool result = ret0;
				return result;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		public bool IsActionAllowed(DocumentPermissions permission) {
			try {
				// The parse call sits inside the try, so any XP null-pointer or illegal-state
				// error it raises is translated exactly like one from isActionAllowed.
				com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission param = com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.parse((int)permission);
				bool ret0 = wrappedInterface.isActionAllowed(param);
				bool result = ret0;
				return result;
			} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
				throw new System.NullReferenceException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel) {
			try {
				// Both enums are parsed by integer value before the call, and any XP error from
				// parsing is mapped too. Unlike Store, this method does not translate
				// collaboration or remote errors.
				com.dalrilia.remote.prc.collaboration.security.XPRoleType param = com.dalrilia.remote.prc.collaboration.security.XPRoleType.parse((int)roleType);
				com.dalrilia.remote.prc.collaboration.security.XPAccessLevel param0 = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.parse((int)accessLevel);
				wrappedInterface.setAccessLevel(param, param0);
			} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
				throw new System.NullReferenceException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Same as the versioned overload but with no version number, forwarding to the wrapped
		/// no-argument call.
		/// </summary>
		public System.IO.Stream GetContentAsInputStream() {
			try {
				com.dalrilia.openfoundation.io.XPInputStream ret0 = wrappedInterface.getContentAsInputStream();
				System.IO.Stream ret1 = (System.IO.Stream)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
				return ret1;
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
	
		public void Store() {
			try {
				// Setters only change the wrapped object. Store is the call that forwards to its
				// store method, and its errors arrive here mapped, with permission-denied checked
				// before collaboration.
				wrappedInterface.store();
			} catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex) {
				throw new PermissionDeniedException(ex.GetMessage());
			} catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex) {
				throw new CollaborationException(ex.GetMessage());
			} catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex) {
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			} catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex) {
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}
		
		/// <summary>
		/// Delegates to the wrapped document's ToString.
		/// </summary>
		public override String ToString() { 
			return wrappedInterface.ToString();
		}
	}
}
