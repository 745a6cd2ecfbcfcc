/*
 * Exposes content-item operations (templates, items, check-in and check-out, publishing, expiry,
 * file and image properties) to callers in XP types, while the wire uses SOAP proxies and
 * generated DTOs. Each public method follows one path: get the instrumentation, record argument
 * names and values, convert XP arguments to DTOs, call a proxy, convert the result back with
 * DTOConverter, then record the raw result. Most calls share the ContentItemAPI proxy built in the
 * constructor. Folder listing and binary transfer build a new ContentItemAPIWse proxy from the
 * stored endpoint, with a ten-minute timeout and DIME attachments. SOAP faults are mapped by
 * fault-code name to XP exception types, any other failure becomes an XPTransportException, and a
 * matching instrumentation hook fires before each throw.
 */
using System;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Attachments;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.prc.content.transport.client.instrumentation;


namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem
{
	/// <summary>
	/// This class is a stub-adpater.  It implements the 
	/// IXPContentItemProcedures interface, but internally it
	/// relies on soap protocols to implement the methods.
	/// </summary>
	public class ContentItemAPIStubAdapter : IXPContentItemProcedures
	{
		/// <summary>
		/// Shared proxy for every method that sends or receives no attachment. Its Url is set once
		/// in the constructor, so all such calls go to the same endpoint, with the proxy's default
		/// timeout because no method here changes it.
		/// </summary>
		private ContentItemAPI _stub;
		/// <summary>
		/// Kept so the attachment-capable methods can build a ContentItemAPIWse per call against
		/// the same address as _stub. Changing only _stub.Url would leave those methods on the old
		/// endpoint.
		/// </summary>
		private System.Uri _endPoint;
	
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="endpointURL">Target SOAP endpoint URL</param>
		public ContentItemAPIStubAdapter(System.Uri endpointURL)
		{
			// The endpoint is stored before the proxy is made. A null endpointURL gets past this
			// assignment and then fails with a NullReferenceException at ToString below, so the
			// constructor throws and no adapter is returned.
			_endPoint = endpointURL;
			_stub = new ContentItemAPI();
			// The proxy takes its address as a string, so the Uri is converted with ToString;
			// every later call on _stub targets this URL.
			_stub.Url = endpointURL.ToString();
		}

		/// <summary>
		/// Returns the data entry template of one content item. The shared proxy returns a
		/// DataEntryTemplate DTO, DTOConverter turns it into an XPDataEntryTemplate, the after-hook
		/// records the unconverted DTO, and the converted object is returned.
		/// </summary>
		public XPDataEntryTemplate getDataEntryTemplateForContentItem(string loginToken, string contentItemUUID)
		{
			// Fetched anew on every call with the same namespace key. Every method in this class
			// passes this key, so all their events go to one instrumentation source.
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				// The underscore locals hold the values actually sent. For plain strings they are
				// the same references as the parameters; in checkInItem the matching local holds
				// the converted DTO instead.
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				// Names and values are parallel arrays: position 0 of each describes loginToken
				// and position 1 contentItemUUID. Adding a parameter means adding it at the same
				// position in both arrays.
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				// Runs before the remote call, so a call that then fails is still recorded as
				// begun; the hook calls in the handlers below record how it ended.
				instrumentation.onBeforeRemoteMethodCall("getDataEntryTemplateForContentItem", _argsList, _argsVals);
				
				DataEntryTemplate _retVal = _stub.getDataEntryTemplateForContentItem(_loginToken, _contentItemUUID);
				// Conversion happens before the after-hook. If DTOConverter throws, the after-hook
				// is skipped and the general handler reports a transport failure instead.
				XPDataEntryTemplate _convertedRetVal = DTOConverter.dataEntryTemplateToXPDataEntryTemplate(_retVal);
				// false marks a method that returns a value. The hook receives the raw DTO from
				// the proxy, not the converted XP object handed to the caller.
				instrumentation.onAfterRemoteMethodCall("getDataEntryTemplateForContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				// Only SOAP faults reach this handler. Their message is trimmed by
				// extractFaultString, so each XP exception carries the server text without the
				// SoapException prefix or stack frames from the com.dalrilia.remote namespace.
				string faultString = extractFaultString(se);
				// The local name of the fault code selects the exception type. C# string switches
				// compare exactly and case-sensitively, so a code such as
				// Server.nullPointerException would fall to default.
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					// Each declared fault becomes its XP counterpart carrying the trimmed message.
					// An exception thrown inside this catch block is not caught by the catch
					// (Exception) clause of the same try, so the XP exception reaches the caller
					// unchanged.
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateForContentItem", nullPointerException);
						throw nullPointerException;
					// Codes carry a Server. prefix ahead of the exception name, and only this
					// exact prefixed form matches a case.
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateForContentItem", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateForContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateForContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateForContentItem", authorizationException);
						throw authorizationException;
					// Undeclared back-end faults still get their own XP type, but they go through
					// the undeclared hook instead of the declared one, so instrumentation receives
					// the two kinds on separate callbacks.
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getDataEntryTemplateForContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					// Any other code, including codes that other methods here do map, is reported
					// as a transport failure. It is rethrown with both code and trimmed string
					// quoted, e.g. code Client with text Bad request gives "Unexpected fault was
					// returned by the server (faultcode: Client, faultstring: Bad request).".
					default:
						instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplateForContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				// Non-SOAP failures land here: network errors, proxy errors and DTOConverter
				// errors. Only e.Message is passed to the new XPTransportException, so the
				// original exception object is not handed on.
				instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplateForContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}		
	
		/// <summary>
		/// Fetches one content item by UUID through the shared proxy and converts the ContentItem
		/// DTO to XPContentItem. Its switch has no IllegalStateException case, so a
		/// Server.IllegalStateException fault from this call surfaces as XPTransportException
		/// through default.
		/// </summary>
		public XPContentItem getContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("getContentItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.getContentItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				// The after-hook is reached only once conversion has returned, so the result it
				// logs is one the caller actually receives.
				instrumentation.onAfterRemoteMethodCall("getContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("getContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				// With this handler and the fault switch above, a caller of this method sees only
				// XP exception types, whatever failed inside the proxy or converter.
				instrumentation.onRemoteMethodCallTransportException("getContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}		
	
		/// <summary>
		/// Lists the content items of a folder. Unlike the other reads, it builds a
		/// ContentItemAPIWse proxy with a 600000 ms timeout instead of using _stub, so the call may
		/// wait up to ten minutes for its response.
		/// </summary>
		public XPContentItem[] getContentItems(string loginToken, string folderUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				// Type.GetType with an assembly-qualified name returns null when that assembly
				// cannot be loaded, so a missing library is detected before the WSE proxy type is
				// touched. The exception thrown here is raised inside the try, so the handlers
				// below fire the transport hook and rethrow a new XPTransportException with the
				// same message.
				if( Type.GetType( "Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" ) == null ) 
					throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");
				// A new proxy object per call starts with an empty request context. It takes its
				// address from the endpoint stored in the constructor, so it follows the same URL
				// as _stub.
				ContentItemAPIWse stub = new ContentItemAPIWse(_endPoint.ToString());
				// 600000 ms is ten minutes, six times the 100000 ms value set after the call.
				stub.Timeout = 600000;
				string _loginToken = loginToken;
				string _folderUUID = folderUUID;
				string[] _argsList = {"loginToken","folderUUID"};
				object[] _argsVals = {loginToken,folderUUID};
				instrumentation.onBeforeRemoteMethodCall("getContentItems", _argsList, _argsVals);
				
				// The call goes through the local WSE proxy, not _stub. A SOAP fault from it takes
				// the same mapping path below, because the WSE client protocol derives from the
				// standard SOAP client protocol.
				ContentItem[] _retVal = stub.getContentItems(_loginToken, _folderUUID);
				// The whole DTO array is converted in one step before the after-hook, which is
				// given the unconverted array.
				XPContentItem[] _convertedRetVal = DTOConverter.contentItemArrayToXPContentItemArray(_retVal);
				stub.Timeout = 100000;
				instrumentation.onAfterRemoteMethodCall("getContentItems", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				// Server faults raised through the WSE proxy arrive here as SoapException, just as
				// they do through _stub.
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItems", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItems", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItems", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItems", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItems", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getContentItems", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("getContentItems", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				// If the ten-minute limit passes, the proxy's WebException lands in this handler
				// and becomes XPTransportException with the timeout message.
				instrumentation.onRemoteMethodCallTransportException("getContentItems", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}		

		/// <summary>
		/// Deletes one item through _stub. It returns nothing, so the after-hook gets true and a
		/// null result. In this class that flag is true for every void method and false for every
		/// value-returning one.
		/// </summary>
		public void removeContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("removeContentItem", _argsList, _argsVals);
				
				_stub.removeContentItem(_loginToken, _contentItemUUID);
				instrumentation.onAfterRemoteMethodCall("removeContentItem", true, null);
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("removeContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("removeContentItem", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("removeContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("removeContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("removeContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("removeContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("removeContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("removeContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Copies an item under the given name and returns the server's copy converted to
		/// XPContentItem. Its switch adds Server.NameAlreadyInUseException, which only this method,
		/// createContentItemAndReturnItemUUID and checkInItem map.
		/// </summary>
		public XPContentItem copyContentItem(string loginToken, string name, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _name = name;
				string _contentItemUUID = contentItemUUID;
				// The order here is loginToken, name, contentItemUUID, matching the proxy call
				// below, and the two instrumentation arrays must keep that same order.
				string[] _argsList = {"loginToken","name","contentItemUUID"};
				object[] _argsVals = {loginToken,name,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("copyContentItem", _argsList, _argsVals);
				
				// The server receives name before contentItemUUID. Swapping these two strings
				// would still compile but would send the UUID as the name.
				ContentItem _retVal = _stub.copyContentItem(_loginToken, _name, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("copyContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", illegalStateException);
						throw illegalStateException;
					// Mapped here in addition to the six codes the read methods share; in any
					// method without this case the same code becomes XPTransportException.
					case "Server.NameAlreadyInUseException":
						XPNameAlreadyInUseException nameAlreadyInUseException = 
							new XPNameAlreadyInUseException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", nameAlreadyInUseException);
						throw nameAlreadyInUseException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("copyContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("copyContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("copyContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("copyContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Checks an item out and returns the converted item the server sends back. The switch
		/// lists IllegalStateException before NullPointerException; string cases match exactly, so
		/// their order does not change which branch runs.
		/// </summary>
		public XPContentItem checkOutItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("checkOutItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.checkOutItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("checkOutItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkOutItem", illegalStateException);
						throw illegalStateException;
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkOutItem", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkOutItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkOutItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkOutItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("checkOutItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("checkOutItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("checkOutItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// The only method here that sends an XP object. contentItem is converted to a ContentItem
		/// DTO before the call, while the instrumentation records the caller's XPContentItem, not
		/// the DTO.
		/// </summary>
		public XPContentItem checkInItem(string loginToken, XPContentItem contentItem, string checkInComment, bool keepCheckOut)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				// Conversion runs inside the try, so a failure in DTOConverter is reported through
				// the transport hook as XPTransportException, and onBeforeRemoteMethodCall is
				// never called for that attempt.
				ContentItem _contentItem = DTOConverter.xpContentItemToContentItem(contentItem);
				string _checkInComment = checkInComment;
				bool _keepCheckOut = keepCheckOut;
				string[] _argsList = {"loginToken","contentItem","checkInComment","keepCheckOut"};
				// keepCheckOut is boxed into the object array, and the array holds contentItem
				// itself, so a hook inspecting position 1 sees the caller's instance.
				object[] _argsVals = {loginToken,contentItem,checkInComment,keepCheckOut};
				instrumentation.onBeforeRemoteMethodCall("checkInItem", _argsList, _argsVals);
				
				// The DTO, not the XPContentItem, goes over the wire together with the comment and
				// the keepCheckOut flag.
				ContentItem _retVal = _stub.checkInItem(_loginToken, _contentItem, _checkInComment, _keepCheckOut);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("checkInItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", illegalStateException);
						throw illegalStateException;
					// Server.IllegalArgumentException is mapped only by this method; in any other
					// method here the same code falls to default.
					case "Server.IllegalArgumentException":
						XPIllegalArgumentException illegalArgumentException = 
							new XPIllegalArgumentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", illegalArgumentException);
						throw illegalArgumentException;
					case "Server.NameAlreadyInUseException":
						XPNameAlreadyInUseException nameAlreadyInUseException = 
							new XPNameAlreadyInUseException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", nameAlreadyInUseException);
						throw nameAlreadyInUseException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("checkInItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("checkInItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("checkInItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("checkInItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Creates an item in a folder from a template and returns only its UUID string. No DTO
		/// conversion is needed, so the caller and the after-hook both get the exact string the
		/// proxy returned.
		/// </summary>
		public string createContentItemAndReturnItemUUID(string loginToken, string name, string containingFolderUUID, string dataEntryTemplateUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _name = name;
				string _containingFolderUUID = containingFolderUUID;
				string _dataEntryTemplateUUID = dataEntryTemplateUUID;
				string[] _argsList = {"loginToken","name","containingFolderUUID","dataEntryTemplateUUID"};
				object[] _argsVals = {loginToken,name,containingFolderUUID,dataEntryTemplateUUID};
				instrumentation.onBeforeRemoteMethodCall("createContentItemAndReturnItemUUID", _argsList, _argsVals);
				
				// Name, containing folder and template UUID follow the token in that order, the
				// same order as in the instrumentation arrays.
				string _retVal = _stub.createContentItemAndReturnItemUUID(_loginToken, _name, _containingFolderUUID, _dataEntryTemplateUUID);
				string _convertedRetVal = _retVal;
				instrumentation.onAfterRemoteMethodCall("createContentItemAndReturnItemUUID", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", illegalStateException);
						throw illegalStateException;
					case "Server.NameAlreadyInUseException":
						XPNameAlreadyInUseException nameAlreadyInUseException = 
							new XPNameAlreadyInUseException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", nameAlreadyInUseException);
						throw nameAlreadyInUseException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("createContentItemAndReturnItemUUID", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("createContentItemAndReturnItemUUID", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("createContentItemAndReturnItemUUID", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("createContentItemAndReturnItemUUID", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Uploads image content for a named property. The image travels as a DIME attachment on a
		/// new WSE proxy. The SOAP body carries the token, item UUID, property name and converted
		/// ImagePropertyValueContainer, with null in the content parameter.
		/// </summary>
		public void setImagePropertyValue(string loginToken, string contentItemUUID, string propertyName, XPImagePropertyValueContainer valueContainer, XPBinaryContainer imageContent)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				// Same library check as in getContentItems. It must run before ContentItemAPIWse
				// is constructed, since that type comes from the library being checked.
				if( Type.GetType( "Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" ) == null ) 
					throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");
				// A new proxy starts each call with an empty attachment list, so only this call's
				// image is sent.
				ContentItemAPIWse stub = new ContentItemAPIWse(_endPoint.ToString());
				// Uploads get the same ten-minute timeout as folder listings.
				stub.Timeout = 600000;
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string _propertyName = propertyName;
				// The value container goes in the SOAP body, so it must be the DTO type the proxy
				// expects.
				ImagePropertyValueContainer _valueContainer = DTOConverter.xpImagePropertyValueContainerToImagePropertyValueContainer(valueContainer);
				object _imageContent = DTOConverter.xpBinaryContainerToBinaryContainer(imageContent);
				// The attachment's MIME type comes from the container. A null imageContent fails
				// at this line at the latest with a NullReferenceException, which the general
				// handler turns into XPTransportException.
				string imageContentMimeType = imageContent.getContentType();
				// The attachment is built on the stream taken from the container; no bytes are
				// copied into a buffer here.
				System.IO.Stream imageContentJavaInputStream = imageContent.retrieveInputStream().GetUnderlyingObject();
				// TypeFormat.MediaType marks the type string as a MIME media type, such as
				// image/png, in the DIME record.
				Attachment imageContentMimePart = new DimeAttachment(imageContentMimeType, TypeFormat.MediaType, imageContentJavaInputStream);
				// The attachment must be added before the call: attachments in RequestSoapContext
				// are sent with the next request made through this proxy.
				stub.RequestSoapContext.Attachments.Add(imageContentMimePart);
				string[] _argsList = {"loginToken","contentItemUUID","propertyName","valueContainer","imageContent"};
				// The hook sees the caller's XP containers, not the converted DTO or the DIME
				// attachment.
				object[] _argsVals = {loginToken,contentItemUUID,propertyName,valueContainer,imageContent};
				instrumentation.onBeforeRemoteMethodCall("setImagePropertyValue", _argsList, _argsVals);
				
				// null is passed for the content argument, so the image reaches the server only as
				// the DIME attachment added above.
				stub.setImagePropertyValue(_loginToken, _contentItemUUID, _propertyName, _valueContainer, null);
				stub.Timeout = 100000;
				instrumentation.onAfterRemoteMethodCall("setImagePropertyValue", true, null);
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setImagePropertyValue", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setImagePropertyValue", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setImagePropertyValue", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setImagePropertyValue", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setImagePropertyValue", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("setImagePropertyValue", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("setImagePropertyValue", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("setImagePropertyValue", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Same steps as setImagePropertyValue, for file properties. fileName is sent as a plain
		/// string in the body instead of a value container, and the file content travels as a DIME
		/// attachment.
		/// </summary>
		public void setFilePropertyValue(string loginToken, string contentItemUUID, string propertyName, string fileName, XPBinaryContainer fileContent)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				if( Type.GetType( "Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" ) == null ) 
					throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");
				// A new proxy per upload, built from the stored endpoint like the other WSE-based
				// methods, so no attachment from an earlier call is present.
				ContentItemAPIWse stub = new ContentItemAPIWse(_endPoint.ToString());
				stub.Timeout = 600000;
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string _propertyName = propertyName;
				string _fileName = fileName;
				object _fileContent = DTOConverter.xpBinaryContainerToBinaryContainer(fileContent);
				string fileContentMimeType = fileContent.getContentType();
				System.IO.Stream fileContentJavaInputStream = fileContent.retrieveInputStream().GetUnderlyingObject();
				// Same attachment steps as for images: MIME type and stream from the container,
				// then a DIME part whose type is read as a media type.
				Attachment fileContentMimePart = new DimeAttachment(fileContentMimeType, TypeFormat.MediaType, fileContentJavaInputStream);
				// Attached to this proxy's request context before the call below, which is what
				// sends the file content.
				stub.RequestSoapContext.Attachments.Add(fileContentMimePart);
				string[] _argsList = {"loginToken","contentItemUUID","propertyName","fileName","fileContent"};
				// fileName is recorded as a plain string next to the caller's XP container.
				object[] _argsVals = {loginToken,contentItemUUID,propertyName,fileName,fileContent};
				instrumentation.onBeforeRemoteMethodCall("setFilePropertyValue", _argsList, _argsVals);
				
				// As with images, the content argument is null and the file content goes only in
				// the attachment.
				stub.setFilePropertyValue(_loginToken, _contentItemUUID, _propertyName, _fileName, null);
				stub.Timeout = 100000;
				instrumentation.onAfterRemoteMethodCall("setFilePropertyValue", true, null);
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setFilePropertyValue", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setFilePropertyValue", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setFilePropertyValue", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setFilePropertyValue", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("setFilePropertyValue", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("setFilePropertyValue", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("setFilePropertyValue", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("setFilePropertyValue", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Downloads the content of a file or image property. The value handed back comes from the
		/// first attachment of the response, converted to XPBinaryContainer, not from the SOAP
		/// return value.
		/// </summary>
		public XPBinaryContainer getFileOrImagePropertyValue(string loginToken, string contentItemUUID, string propertyName)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				// This method needs the check too, because reading attachments needs the WSE
				// proxy's ResponseSoapContext.
				if( Type.GetType( "Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" ) == null ) 
					throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");
				ContentItemAPIWse stub = new ContentItemAPIWse(_endPoint.ToString());
				// Downloads get the ten-minute timeout as well, like uploads and folder listings.
				stub.Timeout = 600000;
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string _propertyName = propertyName;
				string[] _argsList = {"loginToken","contentItemUUID","propertyName"};
				object[] _argsVals = {loginToken,contentItemUUID,propertyName};
				instrumentation.onBeforeRemoteMethodCall("getFileOrImagePropertyValue", _argsList, _argsVals);
				
				// This call must finish before ResponseSoapContext is read; only then does the
				// context hold the reply's attachments.
				object _retVal = stub.getFileOrImagePropertyValue(_loginToken, _contentItemUUID, _propertyName);
				// Index 0 takes the first attachment of the reply. If the response carries none,
				// this lookup throws and the general handler reports it as XPTransportException.
				Attachment _retValMimePart = stub.ResponseSoapContext.Attachments[0];
				stub.Timeout = 100000;
				// The attachment, not the SOAP return value, is what gets converted and returned.
				XPBinaryContainer _convertedRetVal = DTOConverter.binaryContainerToXPBinaryContainer(_retValMimePart);
				// The after-hook also receives the attachment, unlike the other value-returning
				// methods, which pass the raw DTO from the proxy.
				instrumentation.onAfterRemoteMethodCall("getFileOrImagePropertyValue", false, _retValMimePart);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getFileOrImagePropertyValue", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getFileOrImagePropertyValue", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getFileOrImagePropertyValue", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getFileOrImagePropertyValue", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getFileOrImagePropertyValue", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getFileOrImagePropertyValue", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("getFileOrImagePropertyValue", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("getFileOrImagePropertyValue", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}		
		
		/// <summary>
		/// Undoes a checkout through _stub and returns the converted item the server sends back. As
		/// in checkOutItem, the switch starts with IllegalStateException; it maps the same six
		/// codes as the other item methods that list that case.
		/// </summary>
		public XPContentItem undoItemCheckout(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("undoItemCheckout", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.undoItemCheckout(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("undoItemCheckout", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("undoItemCheckout", illegalStateException);
						throw illegalStateException;
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("undoItemCheckout", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("undoItemCheckout", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("undoItemCheckout", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("undoItemCheckout", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("undoItemCheckout", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("undoItemCheckout", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("undoItemCheckout", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Requests a preview of one item and returns the converted ContentItem. It uses the shared
		/// proxy and the six-code mapping: null pointer, illegal state, content security, content,
		/// authorization and undeclared back-end.
		/// </summary>
		public XPContentItem previewContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("previewContentItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.previewContentItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("previewContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("previewContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("previewContentItem", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("previewContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("previewContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("previewContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("previewContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("previewContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("previewContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Publishes one item and returns the converted item from the server's reply. The flow and
		/// fault set are the same as in previewContentItem.
		/// </summary>
		public XPContentItem publishContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("publishContentItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.publishContentItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("publishContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItem", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("publishContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("publishContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("publishContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Publishes the items of a folder as one void call on _stub. It passes publishSubfolders
		/// through unchanged and keeps the proxy's default timeout, unlike getContentItems, which
		/// uses a ten-minute WSE proxy.
		/// </summary>
		public void publishContentItems(string loginToken, string folderUUID, bool publishSubfolders)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _folderUUID = folderUUID;
				bool _publishSubfolders = publishSubfolders;
				string[] _argsList = {"loginToken","folderUUID","publishSubfolders"};
				// publishSubfolders is boxed as a bool at position 2 of the values array.
				object[] _argsVals = {loginToken,folderUUID,publishSubfolders};
				instrumentation.onBeforeRemoteMethodCall("publishContentItems", _argsList, _argsVals);
				
				// The adapter adds no folder walking of its own; whatever publishSubfolders
				// selects is handled in this single remote call.
				_stub.publishContentItems(_loginToken, _folderUUID, _publishSubfolders);
				instrumentation.onAfterRemoteMethodCall("publishContentItems", true, null);
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItems", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItems", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItems", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItems", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("publishContentItems", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("publishContentItems", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("publishContentItems", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("publishContentItems", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Expires one item and returns the converted item. Its switch has no IllegalStateException
		/// case, so that code goes to default and becomes XPTransportException here, unlike in
		/// publishContentItem.
		/// </summary>
		public XPContentItem expireContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("expireContentItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.expireContentItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("expireContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("expireContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("expireContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("expireContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("expireContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("expireContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("expireContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("expireContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Counterpart of expireContentItem with the same five mapped codes;
		/// Server.IllegalStateException is likewise unmapped and surfaces as XPTransportException.
		/// </summary>
		public XPContentItem unexpireContentItem(string loginToken, string contentItemUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _contentItemUUID = contentItemUUID;
				string[] _argsList = {"loginToken","contentItemUUID"};
				object[] _argsVals = {loginToken,contentItemUUID};
				instrumentation.onBeforeRemoteMethodCall("unexpireContentItem", _argsList, _argsVals);
				
				ContentItem _retVal = _stub.unexpireContentItem(_loginToken, _contentItemUUID);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("unexpireContentItem", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("unexpireContentItem", nullPointerException);
						throw nullPointerException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("unexpireContentItem", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("unexpireContentItem", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("unexpireContentItem", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("unexpireContentItem", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("unexpireContentItem", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("unexpireContentItem", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Looks up an item by name within a folder through _stub. Unlike getContentItem, its
		/// mapping includes IllegalStateException.
		/// </summary>
		public XPContentItem getContentItemByName(string loginToken, string folderUUID, string name)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _folderUUID = folderUUID;
				string _name = name;
				string[] _argsList = {"loginToken","folderUUID","name"};
				object[] _argsVals = {loginToken,folderUUID,name};
				instrumentation.onBeforeRemoteMethodCall("getContentItemByName", _argsList, _argsVals);
				
				// Arguments go in the order folderUUID then name, the reverse of copyContentItem's
				// name-then-UUID order, so the two calls cannot share argument lists.
				ContentItem _retVal = _stub.getContentItemByName(_loginToken, _folderUUID, _name);
				XPContentItem _convertedRetVal = DTOConverter.contentItemToXPContentItem(_retVal);
				instrumentation.onAfterRemoteMethodCall("getContentItemByName", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemByName", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemByName", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemByName", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemByName", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemByName", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getContentItemByName", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("getContentItemByName", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("getContentItemByName", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}
		
		/// <summary>
		/// Lists the items of a folder that use a given template. It returns an array like
		/// getContentItems, but through the shared _stub with its default timeout instead of a WSE
		/// proxy.
		/// </summary>
		public XPContentItem[] getContentItemsForDataEntryTemplate(string loginToken, string folderUUID, string dataEntryTemplateUUID)
		{
			IXPStubAdapterInstrumentation instrumentation = XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentItem");
			try
			{
				string _loginToken = loginToken;
				string _folderUUID = folderUUID;
				string _dataEntryTemplateUUID = dataEntryTemplateUUID;
				string[] _argsList = {"loginToken","folderUUID","dataEntryTemplateUUID"};
				object[] _argsVals = {loginToken,folderUUID,dataEntryTemplateUUID};
				instrumentation.onBeforeRemoteMethodCall("getContentItemsForDataEntryTemplate", _argsList, _argsVals);
				
				ContentItem[] _retVal = _stub.getContentItemsForDataEntryTemplate(_loginToken, _folderUUID, _dataEntryTemplateUUID);
				// Array conversion as in getContentItems; the after-hook gets the unconverted
				// ContentItem array.
				XPContentItem[] _convertedRetVal = DTOConverter.contentItemArrayToXPContentItemArray(_retVal);
				instrumentation.onAfterRemoteMethodCall("getContentItemsForDataEntryTemplate", false, _retVal);
				return _convertedRetVal;
			}
			catch(SoapException se)
			{
				string faultString = extractFaultString(se);
				string faultCodeName = se.Code.Name;
				switch(faultCodeName)
				{
					case "Server.NullPointerException":
						XPNullPointerException nullPointerException = 
							new XPNullPointerException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemsForDataEntryTemplate", nullPointerException);
						throw nullPointerException;
					case "Server.IllegalStateException":
						XPIllegalStateException illegalStateException = 
							new XPIllegalStateException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemsForDataEntryTemplate", illegalStateException);
						throw illegalStateException;
					case "Server.ContentSecurityException":
						XPContentSecurityException contentSecurityException = 
							new XPContentSecurityException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemsForDataEntryTemplate", contentSecurityException);
						throw contentSecurityException;
					case "Server.ContentException":
						XPContentException contentException = 
							new XPContentException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemsForDataEntryTemplate", contentException);
						throw contentException;
					case "Server.AuthorizationException":
						XPAuthorizationException authorizationException = 
							new XPAuthorizationException(faultString);
						instrumentation.onRemoteMethodCallDeclaredException("getContentItemsForDataEntryTemplate", authorizationException);
						throw authorizationException;
					case "Server.UndeclaredBackEndException":
						XPUndeclaredBackEndException undeclaredBackEndException = 
							new XPUndeclaredBackEndException(faultString);
						instrumentation.onRemoteMethodCallUndeclaredException("getContentItemsForDataEntryTemplate", undeclaredBackEndException);
						throw undeclaredBackEndException;
					default:
						instrumentation.onRemoteMethodCallTransportException("getContentItemsForDataEntryTemplate", se);
						throw new com.dalrilia.remote.rat.XPTransportException(
							"Unexpected fault was returned by the server (faultcode: " + faultCodeName + ", faultstring: " + faultString + ").");
				}
			}
			catch (Exception e)
			{
				instrumentation.onRemoteMethodCallTransportException("getContentItemsForDataEntryTemplate", e);
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

		/// <summary>
		/// Trims a SOAP fault message so the XP exceptions carry only the server's text. Every
		/// SoapException handler in this class calls it before choosing the exception type, so a
		/// change here alters the message of each mapped fault.
		/// </summary>
		private string extractFaultString(SoapException fault)
		{
			// Works only from the exception's Message, which holds the fault text as the proxy
			// received it.
			string faultString = fault.Message;
			
			string filteredMessage = faultString;
			string filterMessagePattern = "System.Web.Services.Protocols.SoapException: ";
			// The prefix is removed only when the message starts with it. An occurrence further in
			// is left alone, e.g. "Error: System.Web.Services.Protocols.SoapException: x" is
			// unchanged by this step.
			int index = faultString.IndexOf(filterMessagePattern);
			if (index == 0)
				filteredMessage = faultString.Substring(filterMessagePattern.Length);	 
			// Everything from the first stack frame of the com.dalrilia.remote namespace onward is
			// cut off. For example, "System.Web.Services.Protocols.SoapException: Item locked\n
			// at com.dalrilia.remote.X.y()" becomes "Item locked".
			string filterEnd = "\n   at com.dalrilia.remote.";
			// The search runs on the text already stripped of its prefix, and -1 leaves it whole.
			// The marker needs a newline and three spaces, so "Item locked\r\n   at
			// com.dalrilia.remote.X.y()" is cut to "Item locked\r", keeping the carriage return.
			int endindex = filteredMessage.IndexOf(filterEnd);
			if (endindex != -1)
				filteredMessage = filteredMessage.Substring(0, endindex);
				
			// The result may be empty, e.g. a message that is only the prefix, or one that starts
			// directly with a matching frame line.
			return filteredMessage;
		}

	}
}
