/*
 * Wraps a SOAP client for data entry templates behind the IXPContentDataEntryTemplateProcedures
 * interface, so callers deal only in XP types and XP exceptions, never in wire types or
 * SoapException. Every public method takes the same path: fetch the instrumentation object for
 * this namespace, report the call and its arguments, convert arguments with DTOConverter where
 * needed, call the matching method on the shared _stub, convert the reply back, then report
 * completion. SOAP faults are cleaned by extractFaultString and turned into XP exceptions chosen
 * by fault code. Any other failure in the try becomes an XPTransportException. One _stub, aimed at
 * the constructor's endpoint, serves every call.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate {

    using System;
    using System.Web.Services.Protocols;

    using com.dalrilia.remote.rat;
    using com.dalrilia.remote.rat.instrumentation;
    using com.dalrilia.remote.prc.content.transport.client.instrumentation;

    public class ContentDataEntryTemplateAPIStubAdapter : IXPContentDataEntryTemplateProcedures
    {
        /// <summary>
        /// Created once in the constructor and reused by all five public methods, so any change to
        /// its Url or other settings affects every later call made through this adapter.
        /// </summary>
        private ContentDataEntryTemplateAPI _stub;
        private Uri					        _endPoint;

        /// <summary>
        /// Order matters here: the proxy's own constructor gives Url a default, and the assignment
        /// below overwrites it, so every request goes to endpointURL. A null endpointURL makes the
        /// ToString call throw NullReferenceException after _endPoint has already been set.
        /// </summary>
        public ContentDataEntryTemplateAPIStubAdapter(Uri endpointURL)
        {
            this._endPoint = endpointURL;
            this._stub     = new ContentDataEntryTemplateAPI();
            this._stub.Url = endpointURL.ToString();
        }


        /// <summary>
        /// Sends a template to the server and returns the server's copy as an XPDataEntryTemplate.
        /// This is the only method whose argument must be converted before the call. It is also the
        /// only one that maps Server.NameAlreadyInUseException, and one of three that map
        /// Server.IllegalStateException.
        /// </summary>
        public XPDataEntryTemplate storeDataEntryTemplate(String loginToken, XPDataEntryTemplate dataEntryTemplate)
        {
            // Looked up on every call with the same namespace string, so all five methods report
            // to whatever instance getInstance returns for that key.
            IXPStubAdapterInstrumentation instrumentation =
               XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate");
            // The try covers the conversions and the instrumentation hooks as well as the stub
            // call, so an exception from DTOConverter or from a hook also reaches the catch
            // clauses below.
            try
            {
                String stringParam0     = loginToken;
                // Converted before onBeforeRemoteMethodCall runs. If the converter throws, the
                // before-call hook never fires, and the failure is reported only through the
                // transport-exception hook in the generic catch.
                DataEntryTemplate stringParam1     = DTOConverter.xpDataEntryTemplateToDataEntryTemplate(dataEntryTemplate); 
                
                String[] parameterNames     = new String[] {"loginToken", 
                                                            "dataEntryTemplate"
                                                          };
                // Holds the caller's original XP template, not the converted wire object, and
                // lines up by index with parameterNames: index 0 is the token, index 1 the
                // template.
                Object[] parameterValues    = new Object[] {loginToken, 
                                                            dataEntryTemplate
                                                          };

                // Fires before the stub call, so it is recorded even when the request then fails
                // with a fault or a transport error.
                instrumentation.onBeforeRemoteMethodCall("storeDataEntryTemplate",
                                                         parameterNames,
                                                         parameterValues);
                
                // Blocks until the server replies. A SOAP fault arrives here as SoapException and
                // goes to the first catch clause.
                DataEntryTemplate _result       = this._stub.storeDataEntryTemplate(stringParam0, stringParam1);
                XPDataEntryTemplate result    = DTOConverter.dataEntryTemplateToXPDataEntryTemplate(_result);

                // Reports the wire object _result rather than the converted result, and only after
                // conversion has succeeded. If conversion throws, this hook is skipped and the
                // generic catch runs instead. The false flag is passed by every value-returning
                // method here.
                instrumentation.onAfterRemoteMethodCall("storeDataEntryTemplate",
                                                        false,
                                                        _result);

                return result;
            }
            catch (SoapException soapException)
            {
                // Cleaned first, so each mapped XP exception and the transport message carry the
                // text without the SoapException prefix and without the server's stack trace.
                String errorMessage     = extractFaultString(soapException);
                // Code is an XmlQualifiedName and Name is its local part. A fault code sent as
                // soap:Server.ContentException therefore arrives here as Server.ContentException,
                // which is the form the case labels match.
                String errorCode        = soapException.Code.Name;

                // Each case builds the XP exception from the cleaned message, reports it, then
                // throws it. An exception thrown inside this catch is not caught by the catch
                // (Exception) clause of the same try, so these XP exceptions reach the caller as
                // they are.
                switch(errorCode)
                {
                    case "Server.NullPointerException" :
                    {
                        XPNullPointerException exception = new XPNullPointerException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.NameAlreadyInUseException" :
                    {
                        XPNameAlreadyInUseException exception = new XPNameAlreadyInUseException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.IllegalStateException" :
                    {
                        XPIllegalStateException exception = new XPIllegalStateException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentSecurityException" :
                    {
                        XPContentSecurityException exception = new XPContentSecurityException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentException" :
                    {
                        XPContentException exception = new XPContentException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.AuthorizationException" :
                    {
                        XPAuthorizationException exception = new XPAuthorizationException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("storeDataEntryTemplate",
                                                                            exception);
                        throw exception;                    
                    }
                    // Unlike the other mapped codes, this one is reported through the
                    // undeclared-exception hook, though it is still thrown as its own XP type.
                    case "Server.UndeclaredBackEndException" :
                    {
                        XPUndeclaredBackEndException exception = new XPUndeclaredBackEndException(errorMessage);
                        instrumentation.onRemoteMethodCallUndeclaredException("storeDataEntryTemplate",
                                                                              exception);
                        throw exception;
                    }
                    // Any code not listed above takes this branch. For example, code Server.Foo
                    // with message bad is reported with the raw SoapException and is thrown as an
                    // XPTransportException reading "Unexpected fault was returned by the server
                    // (faultcode: Server.Foo, faultstring: bad)."
                    default :
                    {
                        instrumentation.onRemoteMethodCallTransportException("storeDataEntryTemplate",
                                                                   soapException);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + 
                                                       errorCode + ", faultstring: " + errorMessage + ").");
                    }
                }
            }
            catch (Exception genericException)
            {
                // Reached for any non-SOAP exception raised in the try, such as a connection
                // error, a converter error or a hook error. Only its Message text is carried into
                // the XPTransportException.
                instrumentation.onRemoteMethodCallTransportException("storeDataEntryTemplate",
                                                                     genericException);
                throw new XPTransportException(genericException.Message);
            }
        }

        /// <summary>
        /// Fetches one template by its UUID. Its fault table has neither IllegalStateException nor
        /// NameAlreadyInUseException. If the server sends either code, the default branch turns it
        /// into an XPTransportException.
        /// </summary>
        public XPDataEntryTemplate getDataEntryTemplate(String loginToken, String dataEntryTemplateUUID)
        {
            IXPStubAdapterInstrumentation instrumentation =
               XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate");
            try
            {
                String stringParam0     = loginToken;
                // Both arguments are plain strings and go to the stub unchanged, so nothing can
                // fail before the before-call hook runs.
                String stringParam1     = dataEntryTemplateUUID; 
                
                String[] parameterNames     = new String[] {"loginToken", 
                                                            "dataEntryTemplateUUID"
                                                          };
                Object[] parameterValues    = new Object[] {loginToken, 
                                                            dataEntryTemplateUUID
                                                          };

                instrumentation.onBeforeRemoteMethodCall("getDataEntryTemplate",
                                                         parameterNames,
                                                         parameterValues);
                
                // The reply is converted with the same single-object converter that
                // storeDataEntryTemplate uses for its reply.
                DataEntryTemplate _result       = this._stub.getDataEntryTemplate(stringParam0, stringParam1);
                XPDataEntryTemplate result    = DTOConverter.dataEntryTemplateToXPDataEntryTemplate(_result);

                // As in the other value-returning methods, the hook sees the wire object, not the
                // XP result handed back to the caller.
                instrumentation.onAfterRemoteMethodCall("getDataEntryTemplate",
                                                        false,
                                                        _result);

                return result;
            }
            catch (SoapException soapException)
            {
                String errorMessage     = extractFaultString(soapException);
                String errorCode        = soapException.Code.Name;

                switch(errorCode)
                {
                    case "Server.NullPointerException" :
                    {
                        XPNullPointerException exception = new XPNullPointerException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentSecurityException" :
                    {
                        XPContentSecurityException exception = new XPContentSecurityException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentException" :
                    {
                        XPContentException exception = new XPContentException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.AuthorizationException" :
                    {
                        XPAuthorizationException exception = new XPAuthorizationException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplate",
                                                                            exception);
                        throw exception;                    
                    }
                    case "Server.UndeclaredBackEndException" :
                    {
                        XPUndeclaredBackEndException exception = new XPUndeclaredBackEndException(errorMessage);
                        instrumentation.onRemoteMethodCallUndeclaredException("getDataEntryTemplate",
                                                                              exception);
                        throw exception;
                    }
                    default :
                    {
                        instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplate",
                                                                   soapException);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + 
                                                       errorCode + ", faultstring: " + errorMessage + ").");
                    }
                }
            }
            catch (Exception genericException)
            {
                instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplate",
                                                                     genericException);
                throw new XPTransportException(genericException.Message);
            }
        }

        /// <summary>
        /// Lists the templates of one folder. It maps IllegalStateException but not
        /// NameAlreadyInUseException.
        /// </summary>
        public XPDataEntryTemplate[] getDataEntryTemplates(String loginToken, String folderUUID)
        {
            IXPStubAdapterInstrumentation instrumentation =
               XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate");
            try
            {
                String stringParam0     = loginToken;
                String stringParam1     = folderUUID; 
                
                String[] parameterNames     = new String[] {"loginToken", 
                                                            "folderUUID"
                                                          };
                Object[] parameterValues    = new Object[] {loginToken, 
                                                            folderUUID
                                                          };

                instrumentation.onBeforeRemoteMethodCall("getDataEntryTemplates",
                                                         parameterNames,
                                                         parameterValues);
                
                // The stub casts the first result element to an array of wire objects, and the
                // array converter turns the whole array in one call.
                DataEntryTemplate[] _result       = this._stub.getDataEntryTemplates(stringParam0, stringParam1);
                XPDataEntryTemplate[] result      = DTOConverter.dataEntryTemplateArrayToXPDataEntryTemplateArray(_result);

                // Receives the unconverted DataEntryTemplate array, so instrumentation and caller
                // hold different array types for the same reply.
                instrumentation.onAfterRemoteMethodCall("getDataEntryTemplates",
                                                        false,
                                                        _result);

                return result;
            }
            catch (SoapException soapException)
            {
                String errorMessage     = extractFaultString(soapException);
                String errorCode        = soapException.Code.Name;

                // The six cases match the table in getDataEntryTemplateByName, one more than
                // getDataEntryTemplate and removeDataEntryTemplate map.
                switch(errorCode)
                {
                    case "Server.NullPointerException" :
                    {
                        XPNullPointerException exception = new XPNullPointerException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplates",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.IllegalStateException" :
                    {
                        XPIllegalStateException exception = new XPIllegalStateException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplates",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentSecurityException" :
                    {
                        XPContentSecurityException exception = new XPContentSecurityException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplates",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentException" :
                    {
                        XPContentException exception = new XPContentException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplates",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.AuthorizationException" :
                    {
                        XPAuthorizationException exception = new XPAuthorizationException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplates",
                                                                            exception);
                        throw exception;                    
                    }
                    case "Server.UndeclaredBackEndException" :
                    {
                        XPUndeclaredBackEndException exception = new XPUndeclaredBackEndException(errorMessage);
                        instrumentation.onRemoteMethodCallUndeclaredException("getDataEntryTemplates",
                                                                              exception);
                        throw exception;
                    }
                    default :
                    {
                        instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplates",
                                                                   soapException);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + 
                                                       errorCode + ", faultstring: " + errorMessage + ").");
                    }
                }
            }
            catch (Exception genericException)
            {
                // Unlike the default branch, the message here is the exception's own text, with no
                // fault code added.
                instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplates",
                                                                     genericException);
                throw new XPTransportException(genericException.Message);
            }
        }

        /// <summary>
        /// Looks up one template by name inside a folder. The three strings reach the stub in the
        /// order token, folder, name. The SOAP operation reads them by that same position as in0,
        /// in1 and in2, so swapping arguments would send the name as the folder UUID.
        /// </summary>
        public XPDataEntryTemplate getDataEntryTemplateByName(String loginToken, String folderUUID, String name)
        {
            IXPStubAdapterInstrumentation instrumentation =
               XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate");
            try
            {
                String stringParam0     = loginToken;
                String stringParam1     = folderUUID; 
                String stringParam2     = name; 
                
                // Three entries that line up index by index with parameterValues below. A
                // parameter added to the call must go into both arrays at the same position.
                String[] parameterNames     = new String[] {"loginToken", 
                                                            "folderUUID",
                                                            "name"
                                                          };
                Object[] parameterValues    = new Object[] {loginToken, 
                                                            folderUUID,
                                                            name
                                                          };

                instrumentation.onBeforeRemoteMethodCall("getDataEntryTemplateByName",
                                                         parameterNames,
                                                         parameterValues);
                
                // Returns the single template the server finds for that folder and name, as a wire
                // object.
                DataEntryTemplate _result   = this._stub.getDataEntryTemplateByName(stringParam0, stringParam1, stringParam2);
                XPDataEntryTemplate result  = DTOConverter.dataEntryTemplateToXPDataEntryTemplate(_result);

                instrumentation.onAfterRemoteMethodCall("getDataEntryTemplateByName",
                                                        false,
                                                        _result);

                return result;
            }
            catch (SoapException soapException)
            {
                // Same cleaning as the other methods: prefix removed, server trace cut off.
                String errorMessage     = extractFaultString(soapException);
                String errorCode        = soapException.Code.Name;

                switch(errorCode)
                {
                    case "Server.NullPointerException" :
                    {
                        XPNullPointerException exception = new XPNullPointerException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateByName",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.IllegalStateException" :
                    {
                        XPIllegalStateException exception = new XPIllegalStateException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateByName",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentSecurityException" :
                    {
                        XPContentSecurityException exception = new XPContentSecurityException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateByName",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentException" :
                    {
                        XPContentException exception = new XPContentException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateByName",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.AuthorizationException" :
                    {
                        XPAuthorizationException exception = new XPAuthorizationException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("getDataEntryTemplateByName",
                                                                            exception);
                        throw exception;                    
                    }
                    case "Server.UndeclaredBackEndException" :
                    {
                        XPUndeclaredBackEndException exception = new XPUndeclaredBackEndException(errorMessage);
                        instrumentation.onRemoteMethodCallUndeclaredException("getDataEntryTemplateByName",
                                                                              exception);
                        throw exception;
                    }
                    default :
                    {
                        instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplateByName",
                                                                   soapException);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + 
                                                       errorCode + ", faultstring: " + errorMessage + ").");
                    }
                }
            }
            catch (Exception genericException)
            {
                instrumentation.onRemoteMethodCallTransportException("getDataEntryTemplateByName",
                                                                     genericException);
                throw new XPTransportException(genericException.Message);
            }
        }

        /// <summary>
        /// Deletes a template by UUID and returns nothing. It maps the same five fault codes as
        /// getDataEntryTemplate, so an IllegalStateException fault from the server also becomes an
        /// XPTransportException here.
        /// </summary>
        public void removeDataEntryTemplate(String loginToken, String dataEntryTemplateUUID)
        {
            IXPStubAdapterInstrumentation instrumentation =
               XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate");
            try
            {
                String stringParam0     = loginToken;
                String stringParam1     = dataEntryTemplateUUID; 
                
                String[] parameterNames     = new String[] {"loginToken", 
                                                            "dataEntryTemplateUUID"
                                                          };
                Object[] parameterValues    = new Object[] {loginToken, 
                                                            dataEntryTemplateUUID
                                                          };

                instrumentation.onBeforeRemoteMethodCall("removeDataEntryTemplate",
                                                         parameterNames,
                                                         parameterValues);
                
                // There is no reply to convert, so nothing runs between this call and the
                // after-call hook.
                this._stub.removeDataEntryTemplate(stringParam0, stringParam1);

                // Passes true with a null result, where the value-returning methods pass false
                // with their wire result.
                instrumentation.onAfterRemoteMethodCall("removeDataEntryTemplate",
                                                        true,
                                                        null);

                return;
            }
            catch (SoapException soapException)
            {
                // The fault handling below matches getDataEntryTemplate case for case, apart from
                // the method name given to the hooks.
                String errorMessage     = extractFaultString(soapException);
                String errorCode        = soapException.Code.Name;

                switch(errorCode)
                {
                    case "Server.NullPointerException" :
                    {
                        XPNullPointerException exception = new XPNullPointerException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("removeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentSecurityException" :
                    {
                        XPContentSecurityException exception = new XPContentSecurityException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("removeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.ContentException" :
                    {
                        XPContentException exception = new XPContentException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("removeDataEntryTemplate",
                                                                            exception);
                        throw exception;
                    }
                    case "Server.AuthorizationException" :
                    {
                        XPAuthorizationException exception = new XPAuthorizationException(errorMessage);
                        instrumentation.onRemoteMethodCallDeclaredException("removeDataEntryTemplate",
                                                                            exception);
                        throw exception;                    
                    }
                    case "Server.UndeclaredBackEndException" :
                    {
                        XPUndeclaredBackEndException exception = new XPUndeclaredBackEndException(errorMessage);
                        instrumentation.onRemoteMethodCallUndeclaredException("removeDataEntryTemplate",
                                                                              exception);
                        throw exception;
                    }
                    default :
                    {
                        instrumentation.onRemoteMethodCallTransportException("removeDataEntryTemplate",
                                                                   soapException);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + 
                                                       errorCode + ", faultstring: " + errorMessage + ").");
                    }
                }
            }
            catch (Exception genericException)
            {
                // Also reached if a hook throws, since the hooks run inside the same try.
                instrumentation.onRemoteMethodCallTransportException("removeDataEntryTemplate",
                                                                     genericException);
                throw new XPTransportException(genericException.Message);
            }
        }


		/// <summary>
		/// Cleans the fault message shown to callers. It removes a leading exception type prefix
		/// and cuts off any server stack trace. Example:
		/// "System.Web.Services.Protocols.SoapException: Name taken\n   at
		/// com.dalrilia.remote.X.y()" becomes "Name taken".
		/// </summary>
		private String extractFaultString(SoapException fault) 
		{
			// The two steps below run in order, so the trace search works on the string left after
			// any prefix removal.
			String faultString		                   = fault.Message;
			String extractedFaultString 	           = faultString;

			String extractSoapExceptionpattern           = "System.Web.Services.Protocols.SoapException: ";
			int    startIndexForExtractSoapExceptionError= faultString.IndexOf(extractSoapExceptionpattern);

			// The prefix is removed only when it begins the message. If it appears later, as in
			// "Error: System.Web.Services.Protocols.SoapException: x", the text is kept as it is.
			if(startIndexForExtractSoapExceptionError==0)
				  extractedFaultString = faultString.Substring(extractSoapExceptionpattern.Length);
    		
			// Only frames under com.dalrilia.remote mark the start of the trace. Text before the
			// first such frame is kept, and a message with no such frame is returned whole.
			String extractStackTracepattern        = "\n   at com.dalrilia.remote.";
			int    startIndexForExtractStackTrace  = extractedFaultString.IndexOf(extractStackTracepattern);
			
			// IndexOf gives -1 when no frame matches. Otherwise everything from the newline before
			// the first frame is dropped: for "x" followed by "\n   at com.dalrilia.remote.A.b()",
			// the match is at index 1, so Substring(0, 1) keeps just "x".
			if(startIndexForExtractStackTrace!=-1)
				  extractedFaultString = extractedFaultString.Substring(0,startIndexForExtractStackTrace);

			return extractedFaultString;
		}
    }
}
