/*
 * Exposes an IXPDocumentVersion through the read-only IDocumentVersion interface. Each getter
 * calls the matching getter on the wrapped object on every read and caches nothing, so values are
 * whatever the wrapped object returns at that moment. No exceptions are translated here, so
 * anything the wrapped calls throw reaches the caller unchanged.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Project;
using com.dalrilia.openfoundation.@extension;


namespace Dalrilia.Remote.PRC.Collaboration.Document
{

	internal class DocumentVersionWrapper : IDocumentVersion
	{
	
		private com.dalrilia.remote.prc.collaboration.document.IXPDocumentVersion wrappedInterface;

		public DocumentVersionWrapper(com.dalrilia.remote.prc.collaboration.document.IXPDocumentVersion wrappedInterface) 
		{
			this.wrappedInterface = wrappedInterface;
		}


		/// <summary>
		/// Returns the wrapped XP instance so the XP layer can be given back its own object.
		/// </summary>
		public object getUnderlyingObject() {
			return this.wrappedInterface;
		}
	
		public System.DateTime CheckInDate {
			get {
				com.dalrilia.openfoundation.util.XPDateTime ret0 = wrappedInterface.getCheckInDate();
				// The converter returns object, and the cast unboxes it. A null result would throw
				// NullReferenceException, and any non-DateTime result would throw
				// InvalidCastException.
				System.DateTime ret1 = (System.DateTime)com.dalrilia.openfoundation.@extension.XP2NativeConverter.Convert(ret0);
				return ret1;
			}			
		}

	
		public string Comments {
			get {
				string ret0 = wrappedInterface.getComments();
				string result = ret0;
				return result;
			}			
		}

	
		public int DocumentId {
			get {
				int ret0 = wrappedInterface.getDocumentId();
				int result = ret0;
				return result;
			}			
		}

	
		public long NumberBytes {
			get {
				long ret0 = wrappedInterface.getNumberBytes();
				long result = ret0;
				return result;
			}			
		}

	
		public int UserId {
			get {
				int ret0 = wrappedInterface.getUserId();
				int result = ret0;
				return result;
			}			
		}

	
		public string UserName {
			get {
				string ret0 = wrappedInterface.getUserName();
				string result = ret0;
				return result;
			}			
		}

	
		public string VersionDisplayString {
			get {
				string ret0 = wrappedInterface.getVersionDisplayString();
				string result = ret0;
				return result;
			}			
		}

	
		public int VersionNumber {
			get {
				int ret0 = wrappedInterface.getVersionNumber();
				int result = ret0;
				return result;
			}			
		}
	
		/// <summary>
		/// Delegates to the wrapped object, so its text comes from the XP layer.
		/// </summary>
		public override String ToString() { 
			return wrappedInterface.ToString();
		}
	}
}
