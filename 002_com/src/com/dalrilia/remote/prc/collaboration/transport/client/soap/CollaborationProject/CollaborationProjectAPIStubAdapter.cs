/*
 * Wraps the generated SOAP proxy for the collaboration project service behind the
 * IXPCollaborationProjectProcedures interface, so callers work with XP types and XP exceptions
 * instead of wire types and SOAP faults. Every public method follows one path: fetch the
 * instrumentation object, copy its arguments, convert any XP argument to its wire type with
 * DTOConverter, report the call, invoke the shared stub, convert the reply back, report completion
 * and return. A SoapException is mapped by its fault code to a typed XP exception that carries the
 * message cleaned by extractFaultString. Each mapped exception is reported to instrumentation as
 * declared or undeclared. Unknown fault codes, and every other exception raised inside the try,
 * become XPTransportException.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject {
	using System;
	using System.Web.Services.Protocols;
	using com.dalrilia.remote.rat;
    using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;

	/// <summary>
	/// Each instance is bound to one endpoint for its lifetime; nothing here changes the stub or
	/// its URL after construction, so a different endpoint needs a new adapter.
	/// </summary>
	public class CollaborationProjectAPIStubAdapter : IXPCollaborationProjectProcedures {
		/// <summary>
		/// Generated proxy shared by all methods of this instance; its Url is set once in the
		/// constructor and every remote call goes through it.
		/// </summary>
		private CollaborationProjectAPI _stub;
		private Uri _endPoint;
		/// <summary>
		/// endpointURL must not be null, because ToString is called on it; the proxy receives the
		/// string form of the Uri rather than the Uri object.
		/// </summary>
		public CollaborationProjectAPIStubAdapter(Uri endpointURL)
		{
			_endPoint = endpointURL;
			_stub = new CollaborationProjectAPI();
			_stub.Url = endpointURL.ToString();
		}
		/// <summary>
		/// Fetches the project for the given login token from the stub and converts it with
		/// DTOConverter.projectToXPProject.
		/// </summary>
		public XPProject getPersonalProject(string loginToken)
		{
			// Looked up on every call under the adapter's namespace name, the same key every
			// method here uses; it sits outside the try, so a failure in getInstance reaches the
			// caller unwrapped rather than as XPTransportException.
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				// The local copy is what the stub receives, while the instrumentation call below
				// is given the parameter itself; both hold the same reference.
				string arg0653186309 = loginToken;
				// Reported before the remote call, with names and values in matching positions, so
				// a call that fails still leaves a before-event followed by exactly one exception
				// event.
				instr.onBeforeRemoteMethodCall("getPersonalProject", new string[] {"loginToken"}, new object [] {loginToken});
				Project _result__ = _stub.getPersonalProject(arg0653186309);
			    XPProject result = DTOConverter.projectToXPProject(_result__);
				// Sent only after conversion succeeds, and with the unconverted wire object; if
				// projectToXPProject throws, this event is skipped and the catch-all reports a
				// transport exception. false is the flag the value-returning methods pass, while
				// the void methods pass true with null.
				instr.onAfterRemoteMethodCall("getPersonalProject", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				// The cleaned message is computed before the code is examined, so every branch,
				// the default included, uses the same text.
				string errstr = extractFaultString(e);
				// Local name of the SOAP fault code, such as "Server.AuthorizationException"; the
				// namespace of the qualified code is not compared.
				string errcode = e.Code.Name;
				// Cases are matched by exact string, so their order does not matter; a code
				// matching no case, such as "Client", falls to default.
				switch(errcode)
				{
					case "Server.PermissionDeniedException":
					{
						XPPermissionDeniedException e1 = new XPPermissionDeniedException(errstr);
						// Declared faults are reported before they are thrown; a throw from inside
						// this catch is not caught by the catch(Exception) clause of the same try,
						// so the typed exception reaches the caller unchanged.
						instr.onRemoteMethodCallDeclaredException("getPersonalProject", e1);
						throw e1;
					}
					case "Server.CollaborationException":
					{
						XPCollaborationException e2 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getPersonalProject", e2);
						throw e2;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e3 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getPersonalProject", e3);
						throw e3;
					}
					case "Server.UndeclaredBackEndException":
					{
						// UndeclaredBackEnd is turned into its own exception type like the
						// declared faults but goes to the undeclared hook instead of the declared
						// one.
						XPUndeclaredBackEndException e4 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("getPersonalProject", e4);
						throw e4;
					}
					default:
					{
						// The raw SoapException goes to instrumentation; the caller gets a message
						// naming both parts, e.g. code "Client" with cleaned text "Bad input"
						// gives "Unexpected fault was returned by the server (faultcode: Client,
						// faultstring: Bad input).".
						instr.onRemoteMethodCallTransportException("getPersonalProject", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				// Catches network and other non-SOAP failures from the try, including any raised
				// by DTOConverter or the instrumentation calls; only the Message is carried into
				// XPTransportException, not the exception object.
				instr.onRemoteMethodCallTransportException("getPersonalProject", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Same flow as getPersonalProject with communityID as the second stub argument, and the
		/// same four fault codes are mapped.
		/// </summary>
		public XPProject getCommunityProject(string loginToken, int communityID)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				int arg0653186310 = communityID;
				instr.onBeforeRemoteMethodCall("getCommunityProject", new string[] {"loginToken","communityID"}, new object [] {loginToken,communityID});
				Project _result__ = _stub.getCommunityProject(arg0653186309, arg0653186310);
			    XPProject result = DTOConverter.projectToXPProject(_result__);
				instr.onAfterRemoteMethodCall("getCommunityProject", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.PermissionDeniedException":
					{
						XPPermissionDeniedException e1 = new XPPermissionDeniedException(errstr);
						instr.onRemoteMethodCallDeclaredException("getCommunityProject", e1);
						throw e1;
					}
					case "Server.CollaborationException":
					{
						XPCollaborationException e2 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getCommunityProject", e2);
						throw e2;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e3 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getCommunityProject", e3);
						throw e3;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e4 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("getCommunityProject", e4);
						throw e4;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("getCommunityProject", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("getCommunityProject", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Its fault table has no PermissionDeniedException case, unlike the two methods above, so
		/// that code would reach default and surface as XPTransportException.
		/// </summary>
		public XPProject getProject(string loginToken, int projectID)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				int arg0653186310 = projectID;
				instr.onBeforeRemoteMethodCall("getProject", new string[] {"loginToken","projectID"}, new object [] {loginToken,projectID});
				Project _result__ = _stub.getProject(arg0653186309, arg0653186310);
			    XPProject result = DTOConverter.projectToXPProject(_result__);
				instr.onAfterRemoteMethodCall("getProject", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.CollaborationException":
					{
						XPCollaborationException e1 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getProject", e1);
						throw e1;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e2 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("getProject", e2);
						throw e2;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e3 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("getProject", e3);
						throw e3;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("getProject", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("getProject", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// The return value comes from converting the server's reply, not from the project passed
		/// in.
		/// </summary>
		public XPProject storeProject(string loginToken, XPProject project)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				// Conversion runs before the before-event, so a failure here produces a transport
				// event with no preceding before-event; instrumentation is given the XP project,
				// not this wire copy.
				Project arg0653186310 = DTOConverter.xpProjectToProject(project);
				instr.onBeforeRemoteMethodCall("storeProject", new string[] {"loginToken","project"}, new object [] {loginToken,project});
				Project _result__ = _stub.storeProject(arg0653186309, arg0653186310);
			    XPProject result = DTOConverter.projectToXPProject(_result__);
				instr.onAfterRemoteMethodCall("storeProject", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.CollaborationException":
					{
						XPCollaborationException e1 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("storeProject", e1);
						throw e1;
					}
					// NullPointerException is a declared fault only for storeProject and
					// queryProjects in this adapter.
					case "Server.NullPointerException":
					{
						XPNullPointerException e2 = new XPNullPointerException(errstr);
						instr.onRemoteMethodCallDeclaredException("storeProject", e2);
						throw e2;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e3 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("storeProject", e3);
						throw e3;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e4 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("storeProject", e4);
						throw e4;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("storeProject", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("storeProject", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Void call: nothing is converted on the way back, and on success the method simply falls
		/// out of the try.
		/// </summary>
		public void removeProject(string loginToken, int projectID)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				int arg0653186310 = projectID;
				instr.onBeforeRemoteMethodCall("removeProject", new string[] {"loginToken","projectID"}, new object [] {loginToken,projectID});
				_stub.removeProject(arg0653186309, arg0653186310);
				// true with a null result marks completion of a call that returns nothing.
				instr.onAfterRemoteMethodCall("removeProject", true, null);
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.CollaborationException":
					{
						XPCollaborationException e1 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("removeProject", e1);
						throw e1;
					}
					// IllegalArgumentException is declared only for this method in this adapter.
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e2 = new XPIllegalArgumentException(errstr);
						instr.onRemoteMethodCallDeclaredException("removeProject", e2);
						throw e2;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e3 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("removeProject", e3);
						throw e3;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e4 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("removeProject", e4);
						throw e4;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("removeProject", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("removeProject", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		public XPProject[] queryProjects(string loginToken, XPProjectFilter projectFilter)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				// The filter is converted to its wire type before the before-event, so a
				// conversion failure is reported only as a transport exception.
				ProjectFilter arg0653186310 = DTOConverter.xpProjectFilterToProjectFilter(projectFilter);
				instr.onBeforeRemoteMethodCall("queryProjects", new string[] {"loginToken","projectFilter"}, new object [] {loginToken,projectFilter});
				Project[] _result__ = _stub.queryProjects(arg0653186309, arg0653186310);
			    // The reply array is converted as a whole by projectArrayToXPProjectArray, while
			    // instrumentation below receives the wire array.
			    XPProject[] result = DTOConverter.projectArrayToXPProjectArray(_result__);
				instr.onAfterRemoteMethodCall("queryProjects", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.CollaborationException":
					{
						XPCollaborationException e1 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("queryProjects", e1);
						throw e1;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e2 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("queryProjects", e2);
						throw e2;
					}
					case "Server.NullPointerException":
					{
						XPNullPointerException e3 = new XPNullPointerException(errstr);
						instr.onRemoteMethodCallDeclaredException("queryProjects", e3);
						throw e3;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e4 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("queryProjects", e4);
						throw e4;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("queryProjects", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("queryProjects", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Seven arguments go to the stub positionally, so the local copies must stay in the stub's
		/// parameter order; timezoneRawOffset is passed as a long.
		/// </summary>
		public void copyProjectContent(string loginToken, int sourceProjectID, int targetProjectID, int dateShiftTypeID, string timezoneID, long timezoneRawOffset, string documentHistoryComment)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				int arg0653186310 = sourceProjectID;
				int arg0653186311 = targetProjectID;
				int arg0653186312 = dateShiftTypeID;
				string arg0653186313 = timezoneID;
				long arg0653186314 = timezoneRawOffset;
				string arg0653186315 = documentHistoryComment;
				// The name array and the value array are matched by position, so adding or
				// reordering a parameter means editing both together.
				instr.onBeforeRemoteMethodCall("copyProjectContent", new string[] {"loginToken","sourceProjectID","targetProjectID","dateShiftTypeID","timezoneID","timezoneRawOffset","documentHistoryComment"}, new object [] {loginToken,sourceProjectID,targetProjectID,dateShiftTypeID,timezoneID,timezoneRawOffset,documentHistoryComment});
				_stub.copyProjectContent(arg0653186309, arg0653186310, arg0653186311, arg0653186312, arg0653186313, arg0653186314, arg0653186315);
				instr.onAfterRemoteMethodCall("copyProjectContent", true, null);
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.PermissionDeniedException":
					{
						XPPermissionDeniedException e1 = new XPPermissionDeniedException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectContent", e1);
						throw e1;
					}
					// EncodedMultipleException is declared only for copyProjectContent; its
					// cleaned message is passed on as one string without parsing.
					case "Server.EncodedMultipleException":
					{
						XPEncodedMultipleException e2 = new XPEncodedMultipleException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectContent", e2);
						throw e2;
					}
					case "Server.CollaborationException":
					{
						XPCollaborationException e3 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectContent", e3);
						throw e3;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e4 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectContent", e4);
						throw e4;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e5 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("copyProjectContent", e5);
						throw e5;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("copyProjectContent", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("copyProjectContent", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Returns the converted project from the stub's reply; its fault table holds the same
		/// three codes as getProject.
		/// </summary>
		public XPProject copyProjectMetaData(string loginToken, int sourceProjectID, int targetProjectID)
		{
			rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject");
			try
			{
				string arg0653186309 = loginToken;
				int arg0653186310 = sourceProjectID;
				int arg0653186311 = targetProjectID;
				instr.onBeforeRemoteMethodCall("copyProjectMetaData", new string[] {"loginToken","sourceProjectID","targetProjectID"}, new object [] {loginToken,sourceProjectID,targetProjectID});
				Project _result__ = _stub.copyProjectMetaData(arg0653186309, arg0653186310, arg0653186311);
			    XPProject result = DTOConverter.projectToXPProject(_result__);
				instr.onAfterRemoteMethodCall("copyProjectMetaData", false, _result__);
				return result;
			}
			catch(SoapException e)
			{
				string errstr = extractFaultString(e);
				string errcode = e.Code.Name;
				switch(errcode)
				{
					case "Server.CollaborationException":
					{
						XPCollaborationException e1 = new XPCollaborationException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectMetaData", e1);
						throw e1;
					}
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e2 = new XPAuthorizationException(errstr);
						instr.onRemoteMethodCallDeclaredException("copyProjectMetaData", e2);
						throw e2;
					}
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e3 = new XPUndeclaredBackEndException(errstr);
						instr.onRemoteMethodCallUndeclaredException("copyProjectMetaData", e3);
						throw e3;
					}
					default:
					{
						instr.onRemoteMethodCallTransportException("copyProjectMetaData", e);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: "+errcode+", faultstring: "+errstr + ").");
					}
				}
				
			}
			catch(Exception ge)
			{
				instr.onRemoteMethodCallTransportException("copyProjectMetaData", ge);
				throw new XPTransportException(ge.Message);
			}
			
		}

		/// <summary>
		/// Strips the text SoapException wraps around a server fault so the typed errors carry only
		/// the server's message. Example: "System.Web.Services.Protocols.SoapException: Project not
		/// found\n   at com.dalrilia.remote.X.y()" becomes "Project not found". A message without
		/// the prefix or the trace passes through unchanged.
		/// </summary>
		private string extractFaultString(SoapException fault){
			string errstr = fault.Message;
			string cleanErrStr = errstr;
			string prefix = "System.Web.Services.Protocols.SoapException: ";
			int prefixIdx;
			prefixIdx = errstr.IndexOf(prefix);
			// Only a prefix at the very start is removed; the same text found later in the message
			// is left in place.
			if (prefixIdx == 0)
				cleanErrStr = errstr.Substring(prefix.Length);
			// The three spaces after the newline match the indentation .NET uses for stack-trace
			// lines, so only a trace frame, not other text naming the namespace, ends the message.
			string suffix = "\n   at com.dalrilia.remote.";
			int suffixIdx = cleanErrStr.IndexOf(suffix);
			// Everything from the first stack-trace line under com.dalrilia.remote onward is
			// dropped, so trace frames of other namespaces that come before it stay in the result.
			if (suffixIdx != -1)
				cleanErrStr = cleanErrStr.Substring(0, suffixIdx);
			return cleanErrStr;
		}
	}
}
