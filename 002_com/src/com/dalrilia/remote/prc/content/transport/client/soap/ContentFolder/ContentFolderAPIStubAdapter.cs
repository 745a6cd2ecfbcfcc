/*
 * Adapts the generated SOAP client for folder operations to the IXPContentFolderProcedures
 * interface, so callers work with XPFolder objects and XP exception types instead of SOAP types
 * and faults. Each interface method follows the same path: look up the instrumentation object,
 * convert arguments with DTOConverter, report the call, invoke the matching method on the stub
 * built in the constructor, convert the result back, and report completion. A SoapException is
 * mapped by its fault code to the XP exception listed for that method, with its message trimmed by
 * extractFaultString. Unknown fault codes, and any other exception raised inside a method's try
 * block, become an XPTransportException. The stub is the only state the methods share, and its URL
 * is fixed when the adapter is constructed.
 */
using com.dalrilia.remote.prc.content.transport.client.instrumentation;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder;
using com.dalrilia.remote.rat;
using System;
using System.Web.Services.Protocols;
using com.dalrilia.remote.prc.content.transport.client.soap;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.prc.content.transport.client;


namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder
{
	/// <summary>
	/// Each instance owns its own stub and has no static members, so adapters built for different
	/// endpoints do not affect each other.
	/// </summary>
	public class ContentFolderAPIStubAdapter : IXPContentFolderProcedures
	{
		
		/// <summary>
		/// Created in the constructor and reused by every call, so all requests from one adapter go
		/// to the same server.
		/// </summary>
		private ContentFolderAPI _stub = null;
		/// <summary>
		/// Keeps the URI passed to the constructor. The stub's Url is set from its string form at
		/// construction, so assigning this field later would not redirect the stub.
		/// </summary>
		private System.Uri _endPoint = null;

		public ContentFolderAPIStubAdapter (System.Uri endpointURL)
		{
			_endPoint = endpointURL;
			_stub = new com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.ContentFolderAPI();
			// A null endpointURL is stored in _endPoint first and then fails here with a
			// NullReferenceException, so the constructor throws before any stub URL is set.
			_stub.Url = endpointURL.ToString();
		}



		#region IXPContentFolderProcedures Members

		/// <summary>
		/// Sends a folder to the server and returns the server's reply converted back to XPFolder.
		/// A null folder converts to null and is sent as null, and a null reply comes back as null.
		/// Of the eight interface methods here, only this one maps
		/// Server.NameAlreadyInUseException.
		/// </summary>
		public XPFolder storeFolder(string loginToken, XPFolder folder)
		{
			// Looked up on every call with the same key string used by every method in the class.
			// The lookup sits before the try, so an exception here reaches the caller unwrapped
			// and is not reported to any hook.
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                // Conversion runs before onBeforeRemoteMethodCall. If it throws, the generic catch
                // reports a transport exception with no preceding before-call event.
                Folder folderX = DTOConverter.xpFolderToFolder(folder);

				// The hook receives the caller's original XPFolder, not the converted Folder, with
				// parameter names that line up index by index with the values.
				instr.onBeforeRemoteMethodCall("storeFolder", new string[] { "loginToken", "folder" }, new object[] { loginToken, folder });
				// If the stub throws, onAfterRemoteMethodCall is skipped and one of the three
				// exception hooks (declared, undeclared or transport) is called instead.
				Folder _retValue = _stub.storeFolder(loginTokenX, folderX);
                XPFolder retValueX = DTOConverter.folderToXPFolder(_retValue);
				// Reports the raw SOAP result, not the converted XPFolder, and only after
				// conversion has succeeded. The flag is false in every method that returns a value
				// and true in the three void methods.
				instr.onAfterRemoteMethodCall("storeFolder", false, _retValue);
				
				return retValueX;
			}
			catch (SoapException sExcep)
			{
				// The message is trimmed before the switch, so every mapped exception and the
				// default message carry the short text rather than the full SOAP text with server
				// stack lines.
				string faultString = extractFaultString(sExcep);
				// Code is a qualified name, and only its local part is compared with the case
				// labels, so the match does not depend on the namespace prefix of the fault code.
				string code = sExcep.Code.Name;
				// Each case builds the XP exception named in its comment with the trimmed message,
				// reports it, and throws it. These throws leave from inside this catch block, and
				// an exception raised in one catch clause is not seen by a sibling clause, so the
				// catch (Exception) below does not rewrap them.
				switch (code)
				{
					#region declared exceptions of storeFolder
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						// The hook runs before the throw, so instrumentation records the exception
						// even if the caller later swallows it.
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPNameAlreadyInUseException
					case "Server.NameAlreadyInUseException":
					{
						XPNameAlreadyInUseException excep = 
							new XPNameAlreadyInUseException(faultString);
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPIllegalStateException
					case "Server.IllegalStateException":
					{
						XPIllegalStateException excep = 
							new XPIllegalStateException(faultString);
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("storeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						// This code goes through the undeclared-exception hook rather than the
						// declared one, but is still thrown as its own type, not as a transport
						// exception.
						instr.onRemoteMethodCallUndeclaredException("storeFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of storeFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("storeFolder", sExcep);
						// Any fault code not listed for this method lands here. For example, code
						// "Client" with fault string "bad" produces "Unexpected fault was returned
						// by the server (faultcode: Client, faultstring: bad)."
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				// Catches everything else raised in the try block, such as network errors,
				// conversion errors or exceptions thrown by the before and after hooks. Only the
				// message is carried into the new XPTransportException.
				instr.onRemoteMethodCallTransportException("storeFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Fetches one folder by UUID, and a null reply converts to null. It has no
		/// NameAlreadyInUse or IllegalState cases, so a Server.IllegalStateException fault from
		/// this call falls to the default branch and surfaces as XPTransportException.
		/// </summary>
		public XPFolder getFolder(string loginToken, string folderUUID)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string folderUUIDX = folderUUID;

				// Both arguments are strings passed through unchanged, so the values reported here
				// are exactly what the stub receives.
				instr.onBeforeRemoteMethodCall("getFolder", new string[] { "loginToken", "folderUUID" }, new object[] { loginToken, folderUUID });
				Folder _retValue = _stub.getFolder(loginTokenX, folderUUIDX);
                XPFolder retValueX = DTOConverter.folderToXPFolder(_retValue);
				instr.onAfterRemoteMethodCall("getFolder", false, _retValue);
				
				return retValueX;
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				// Five fault codes are mapped here. Each code string appears only once, so the
				// order of the cases does not change the outcome.
				switch (code)
				{
					#region declared exceptions of getFolder
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("getFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of getFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("getFolder", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("getFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Same flow and the same five mapped fault codes as getFolder, but the folder is looked up
		/// by its path string. The path is sent as given, with no normalisation on this side.
		/// </summary>
		public XPFolder getFolderByPath(string loginToken, string path)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string pathX = path;

				instr.onBeforeRemoteMethodCall("getFolderByPath", new string[] { "loginToken", "path" }, new object[] { loginToken, path });
				Folder _retValue = _stub.getFolderByPath(loginTokenX, pathX);
                // The reply is converted before onAfterRemoteMethodCall, so a conversion failure
                // is reported as a transport exception rather than as a completed call.
                XPFolder retValueX = DTOConverter.folderToXPFolder(_retValue);
				instr.onAfterRemoteMethodCall("getFolderByPath", false, _retValue);
				
				return retValueX;
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of getFolderByPath
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolderByPath", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolderByPath", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolderByPath", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("getFolderByPath", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("getFolderByPath", excep);
						throw excep;
					}
					#endregion declared exceptions of getFolderByPath

					default:
					{
						instr.onRemoteMethodCallTransportException("getFolderByPath", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("getFolderByPath", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Returns the child folders of the given folder as an array converted element by element.
		/// A null reply becomes null, and a null element stays null at the same index. Besides the
		/// codes getFolder handles, this method also maps IllegalState.
		/// </summary>
		public XPFolder[] getSubFolders(string loginToken, string folderUUID)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string folderUUIDX = folderUUID;

				instr.onBeforeRemoteMethodCall("getSubFolders", new string[] { "loginToken", "folderUUID" }, new object[] { loginToken, folderUUID });
				Folder[] _retValue = _stub.getSubFolders(loginTokenX, folderUUIDX);
                // The array converter keeps the length and order of the server's array. For
                // example, a reply of three Folders yields three XPFolders in the same positions.
                XPFolder[] retValueX = DTOConverter.folderArrayToXPFolderArray(_retValue);
				instr.onAfterRemoteMethodCall("getSubFolders", false, _retValue);
				
				return retValueX;
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of getSubFolders
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("getSubFolders", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPIllegalStateException
					case "Server.IllegalStateException":
					{
						XPIllegalStateException excep = 
							new XPIllegalStateException(faultString);
						instr.onRemoteMethodCallDeclaredException("getSubFolders", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("getSubFolders", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("getSubFolders", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("getSubFolders", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("getSubFolders", excep);
						throw excep;
					}
					#endregion declared exceptions of getSubFolders

					default:
					{
						instr.onRemoteMethodCallTransportException("getSubFolders", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("getSubFolders", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Needs only the login token and maps four fault codes. It is the only method here without
		/// a NullPointerException case, so Server.NullPointerException from this call becomes
		/// XPTransportException via the default branch.
		/// </summary>
		public XPFolder getRootFolder(string loginToken)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;

				instr.onBeforeRemoteMethodCall("getRootFolder", new string[] { "loginToken" }, new object[] { loginToken });
				Folder _retValue = _stub.getRootFolder(loginTokenX);
                XPFolder retValueX = DTOConverter.folderToXPFolder(_retValue);
				// A reply with no folder yields null rather than an exception, so callers receive
				// null in that case.
				instr.onAfterRemoteMethodCall("getRootFolder", false, _retValue);
				
				return retValueX;
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of getRootFolder
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("getRootFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("getRootFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("getRootFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("getRootFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of getRootFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("getRootFolder", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("getRootFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Deletes a folder by UUID and returns nothing. Success is shown only by the absence of an
		/// exception.
		/// </summary>
		public void removeFolder(string loginToken, string folderUUID)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string folderUUIDX = folderUUID;

				instr.onBeforeRemoteMethodCall("removeFolder", new string[] { "loginToken", "folderUUID" }, new object[] { loginToken, folderUUID });
				_stub.removeFolder(loginTokenX, folderUUIDX);
				// Void calls report true with a null result because there is no value to convert.
				// If this hook throws, the generic catch reports a transport exception even though
				// the remote call has already returned normally.
				instr.onAfterRemoteMethodCall("removeFolder", true, null);
				
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of removeFolder
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("removeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("removeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("removeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("removeFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("removeFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of removeFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("removeFolder", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("removeFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Asks the server to copy the source folder to the destination and returns nothing. A
		/// caller that needs the copy has to fetch it with another call. Maps IllegalState along
		/// with the codes that getFolder maps.
		/// </summary>
		public void copyFolder(string loginToken, string sourceFolderUUID, string destinationFolderUUID)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string sourceFolderUUIDX = sourceFolderUUID;
                string destinationFolderUUIDX = destinationFolderUUID;

				// Three names and three values are passed in matching order, so adding a parameter
				// means updating both arrays together.
				instr.onBeforeRemoteMethodCall("copyFolder", new string[] { "loginToken", "sourceFolderUUID", "destinationFolderUUID" }, new object[] { loginToken, sourceFolderUUID, destinationFolderUUID });
				_stub.copyFolder(loginTokenX, sourceFolderUUIDX, destinationFolderUUIDX);
				instr.onAfterRemoteMethodCall("copyFolder", true, null);
				
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of copyFolder
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("copyFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPIllegalStateException
					case "Server.IllegalStateException":
					{
						XPIllegalStateException excep = 
							new XPIllegalStateException(faultString);
						instr.onRemoteMethodCallDeclaredException("copyFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("copyFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("copyFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("copyFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("copyFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of copyFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("copyFolder", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("copyFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		/// <summary>
		/// Same flow and fault mapping as copyFolder, including the IllegalState case. Only the
		/// third parameter's name differs, and that name is what the instrumentation records.
		/// </summary>
		public void moveFolder(string loginToken, string sourceFolderUUID, string destinationParentFolderUUID)
		{
			IXPStubAdapterInstrumentation instr = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder");
			
			try
			{
                string loginTokenX = loginToken;
                string sourceFolderUUIDX = sourceFolderUUID;
                string destinationParentFolderUUIDX = destinationParentFolderUUID;

				instr.onBeforeRemoteMethodCall("moveFolder", new string[] { "loginToken", "sourceFolderUUID", "destinationParentFolderUUID" }, new object[] { loginToken, sourceFolderUUID, destinationParentFolderUUID });
				_stub.moveFolder(loginTokenX, sourceFolderUUIDX, destinationParentFolderUUIDX);
				instr.onAfterRemoteMethodCall("moveFolder", true, null);
				
			}
			catch (SoapException sExcep)
			{
				string faultString = extractFaultString(sExcep);
				string code = sExcep.Code.Name;
				switch (code)
				{
					#region declared exceptions of moveFolder
					// java.lang.NullPointerException
					case "Server.NullPointerException":
					{
						XPNullPointerException excep = 
							new XPNullPointerException(faultString);
						instr.onRemoteMethodCallDeclaredException("moveFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPIllegalStateException
					case "Server.IllegalStateException":
					{
						XPIllegalStateException excep = 
							new XPIllegalStateException(faultString);
						instr.onRemoteMethodCallDeclaredException("moveFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentSecurityException
					case "Server.ContentSecurityException":
					{
						XPContentSecurityException excep = 
							new XPContentSecurityException(faultString);
						instr.onRemoteMethodCallDeclaredException("moveFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPContentException
					case "Server.ContentException":
					{
						XPContentException excep = 
							new XPContentException(faultString);
						instr.onRemoteMethodCallDeclaredException("moveFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.prc.content.xpapi.XPAuthorizationException
					case "Server.AuthorizationException":
					{
						XPAuthorizationException excep = 
							new XPAuthorizationException(faultString);
						instr.onRemoteMethodCallDeclaredException("moveFolder", excep);
						throw excep;
					}
					// com.dalrilia.remote.rat.XPUndeclaredBackEndException
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException excep = 
							new XPUndeclaredBackEndException(faultString);
						instr.onRemoteMethodCallUndeclaredException("moveFolder", excep);
						throw excep;
					}
					#endregion declared exceptions of moveFolder

					default:
					{
						instr.onRemoteMethodCallTransportException("moveFolder", sExcep);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + faultString + ").");
					}
				}
			}
			catch (Exception _exception)
			{
				instr.onRemoteMethodCallTransportException("moveFolder", _exception);
				throw new XPTransportException(_exception.Message);
			}
		}

		#endregion

		/// <summary>
		/// The prefix is stripped only when the message starts with it (index 0). The text is cut
		/// at the first line that begins a server stack frame. For example,
		/// "System.Web.Services.Protocols.SoapException: Name taken\n   at com.dalrilia.remote.X"
		/// becomes "Name taken". A message with neither marker is returned unchanged.
		/// </summary>
		private string extractFaultString(SoapException fault)
		{
		    string ret = fault.Message;
			string key = "System.Web.Services.Protocols.SoapException: ";
			int index = ret.IndexOf(key);
			if (index == 0)
				ret = ret.Substring(key.Length);
			// The stack marker must be a newline, then exactly three spaces, then the package
			// prefix. Frames from other packages, or with different spacing, do not trigger the
			// cut.
			key = "\n   at com.dalrilia.remote.";
			index = ret.IndexOf(key);
			// Cutting at the first match keeps everything before the first server frame, including
			// any earlier lines of the message.
			if (index != -1)
				ret = ret.Substring(0, index);
			return ret;
		}
	}
}
