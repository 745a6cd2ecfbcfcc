/*
 * Implements IXPContentSecurityProcedures by forwarding each call to the generated
 * ContentSecurityAPI SOAP proxy, aimed at a given endpoint. Each method converts XP arguments to
 * wire types with DTOConverter, reports the call to the package's instrumentation object, invokes
 * the proxy, converts the result back and then reports completion. SOAP faults are translated by
 * fault code into the matching XP exception. Any other failure inside the try block becomes an
 * XPTransportException. One proxy instance is created per adapter and shared by both methods.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity {
	using System;
	using com.dalrilia.remote.rat;
	using com.dalrilia.remote.prc.content.transport.client.instrumentation;
	using com.dalrilia.remote.rat.instrumentation;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using Microsoft.Web.Services2;
	using Microsoft.Web.Services2.Attachments;
	public class ContentSecurityAPIStubAdapter : IXPContentSecurityProcedures {

		/// <summary>
		/// Proxy created in the constructor; its Url is the only setting it receives here.
		/// </summary>
		private ContentSecurityAPI _stub;
		private Uri _endPoint;
		/// <summary>
		/// The endpoint must not be null, since its ToString result becomes the proxy URL.
		/// </summary>
		public ContentSecurityAPIStubAdapter(Uri endpointURL) {
			this._endPoint = endpointURL;
			this._stub = new ContentSecurityAPI();
			this._stub.Url = endpointURL.ToString();
		}
		public XPFolderACL getFolderACL(string loginToken, string folderUUID) {
			const string XPPACKAGE_NAME = "com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity";
			// The instrumentation object is looked up by package name on every call. It receives
			// the before, after and exception notifications.
			IXPStubAdapterInstrumentation instr1 = XPContentStubAdapterInstrumentation.getInstance(XPPACKAGE_NAME);
			try {
				//input conversion
				string in0 = loginToken;
				string in1 = folderUUID;
				// Reports the original argument values, paired with their parameter names, before
				// the remote call.
				instr1.onBeforeRemoteMethodCall("getFolderACL", new string[] { "loginToken" , "folderUUID"}, new object[] { loginToken, folderUUID});
				//call the stub
				FolderACL stubRetVal = this._stub.getFolderACL(in0, in1);
				// Conversion runs before the after-call notification. If conversion fails,
				// onAfterRemoteMethodCall is skipped and the failure is reported as a transport
				// exception.
				XPFolderACL retVal = DTOConverter.folderACLToXPFolderACL(stubRetVal);
				// The notification receives the raw wire result, not the converted XP object.
				instr1.onAfterRemoteMethodCall("getFolderACL", false, stubRetVal);
				//return value conversion
				return retVal;
			} catch (SoapException careTaker) {
				string detail = extractFaultString(careTaker);
				// Code.Name is the local part of the fault code, such as Server.ContentException,
				// and it must match a case label exactly.
				string faultCode = careTaker.Code.Name;
				switch (faultCode) {
					// Each declared fault becomes its XP exception carrying the cleaned fault
					// string. A throw from this catch clause is not caught by the Exception clause
					// below, so it reaches the caller as thrown.
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = new XPNullPointerException(detail);
						instr1.onRemoteMethodCallDeclaredException("getFolderACL", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = new XPContentSecurityException(detail);
						instr1.onRemoteMethodCallDeclaredException("getFolderACL", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = new XPContentException(detail);
						instr1.onRemoteMethodCallDeclaredException("getFolderACL", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = new XPAuthorizationException(detail);
						instr1.onRemoteMethodCallDeclaredException("getFolderACL", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						// An undeclared back-end fault goes to a different instrumentation
						// callback than the declared faults.
						XPUndeclaredBackEndException backEndException = new XPUndeclaredBackEndException(detail);
						instr1.onRemoteMethodCallUndeclaredException("getFolderACL", backEndException);
						throw backEndException;
					default: //we don't really expect this ...
						// Unknown fault codes are reported with the original SoapException and
						// rethrown as a transport error that names both the code and the string.
						instr1.onRemoteMethodCallTransportException("getFolderACL", careTaker);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + detail + ").");
				}
			} catch (Exception generalProblem) {
				// Catches any non-SOAP failure from the try block, such as a network error or a
				// conversion error, and keeps only its message.
				instr1.onRemoteMethodCallTransportException("getFolderACL", generalProblem);
				throw new XPTransportException(generalProblem.Message);
			}
		}
		public XPFolderACL storeFolderACL(string loginToken, string folderUUID, XPFolderACL folderACL) {
			const string XPPACKAGE_NAME = "com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity";
			IXPStubAdapterInstrumentation instr1 = XPContentStubAdapterInstrumentation.getInstance(XPPACKAGE_NAME);
			try {
				//input conversion
				string in0 = loginToken;
				string in1 = folderUUID;
				// The XP ACL is converted before the before-call notification, but that
				// notification still reports the unconverted folderACL.
				FolderACL in2 = DTOConverter.xpFolderACLToFolderACL(folderACL);
				instr1.onBeforeRemoteMethodCall("storeFolderACL", new string[] { "loginToken" , "folderUUID" , "folderACL"}, new object[] { loginToken, folderUUID, folderACL});
				//call the stub
				FolderACL stubRetVal = this._stub.storeFolderACL(in0, in1, in2);
				// The returned ACL follows the same conversion order and notification order as in
				// getFolderACL.
				XPFolderACL retVal = DTOConverter.folderACLToXPFolderACL(stubRetVal);
				instr1.onAfterRemoteMethodCall("storeFolderACL", false, stubRetVal);
				//return value conversion
				return retVal;
			} catch (SoapException careTaker) {
				string detail = extractFaultString(careTaker);
				string faultCode = careTaker.Code.Name;
				switch (faultCode) {
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = new XPNullPointerException(detail);
						instr1.onRemoteMethodCallDeclaredException("storeFolderACL", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = new XPContentSecurityException(detail);
						instr1.onRemoteMethodCallDeclaredException("storeFolderACL", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = new XPContentException(detail);
						instr1.onRemoteMethodCallDeclaredException("storeFolderACL", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = new XPAuthorizationException(detail);
						instr1.onRemoteMethodCallDeclaredException("storeFolderACL", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException backEndException = new XPUndeclaredBackEndException(detail);
						instr1.onRemoteMethodCallUndeclaredException("storeFolderACL", backEndException);
						throw backEndException;
					default: //we don't really expect this ...
						instr1.onRemoteMethodCallTransportException("storeFolderACL", careTaker);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + detail + ").");
				}
			} catch (Exception generalProblem) {
				instr1.onRemoteMethodCallTransportException("storeFolderACL", generalProblem);
				throw new XPTransportException(generalProblem.Message);
			}
		}
		/// <summary>
		/// Strips the exception-type prefix and the trailing server stack from the fault message.
		/// For example, "System.Web.Services.Protocols.SoapException: Folder missing\n   at
		/// com.dalrilia.remote.X" becomes "Folder missing".
		/// </summary>
		private string extractFaultString(SoapException fault) {
			string result = fault.Message;
			string pattern1 = "System.Web.Services.Protocols.SoapException: ";
			string pattern2 = "\n   at com.dalrilia.remote.";
			// The prefix is removed only when the message starts with it; if it appears anywhere
			// else, it is kept.
			if (result.IndexOf(pattern1) == 0)
				result = result.Substring(pattern1.Length);
			// Everything from the first stack-frame marker onward is dropped. A message with
			// neither pattern, such as "Access denied", is returned as is.
			int i = result.IndexOf(pattern2);
			if (i != -1)
				result = result.Substring(0, i);
			return result;
		}
	}
}
