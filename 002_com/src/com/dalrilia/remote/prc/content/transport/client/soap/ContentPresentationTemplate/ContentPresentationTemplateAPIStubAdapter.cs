/*
 * Forwards each presentation-template operation of IXPContentPresentationTemplateProcedures to one
 * SOAP client stub bound to a single endpoint. It uses DTOConverter to convert the caller's XP
 * objects to and from the stub's PresentationTemplate types wherever the two differ. Each
 * operation runs the same sequence: fetch the instrumentation object, report the call and its
 * arguments, call the stub, convert any result, report the raw result, and return. A SoapException
 * is mapped by its fault code name to a typed XP exception, after extractFaultString trims the
 * server text. Codes an operation does not list, and any other exception raised inside the try
 * block, reach the caller as XPTransportException. The instrumenter is told which outcome
 * occurred: a declared fault, an undeclared back-end fault, or a transport failure.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate
{
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using com.dalrilia.remote.rat;
    using com.dalrilia.remote.rat.instrumentation;

    /// <summary>
    /// Besides the stub and the endpoint it holds no state; each method builds its own instrumenter
    /// reference, parameter arrays and exceptions as locals.
    /// </summary>
    public class ContentPresentationTemplateAPIStubAdapter : IXPContentPresentationTemplateProcedures
    {
        /// <summary>
        /// Generated SOAP client that performs the remote call; it is created once in the
        /// constructor and reused by all nine operations.
        /// </summary>
        private ContentPresentationTemplateAPI _stub;
        /// <summary>
        /// Endpoint passed to the constructor; the stub's Url is a string copy of it, so assigning
        /// this field later would not redirect any call.
        /// </summary>
        private Uri _endPoint;

        /// <summary>
        /// A null endpointURL throws NullReferenceException at the ToString call, after _endPoint
        /// is set but before the stub gets a Url, so no adapter is produced.
        /// </summary>
        public ContentPresentationTemplateAPIStubAdapter(Uri endpointURL)
        {
            this._endPoint = endpointURL;
            this._stub = new ContentPresentationTemplateAPI();
            // Uri.ToString yields the canonical unescaped form of the address, and the stub sends
            // every request of every operation to this string.
            this._stub.Url = endpointURL.ToString();
        }

        /// <summary>
        /// The only operation whose input is a template object rather than strings: the argument is
        /// converted to the stub type before the call, and the returned template is converted back.
        /// It is also the only one that maps Server.NameAlreadyInUseException, which gives it seven
        /// typed fault codes.
        /// </summary>
        public XPPresentationTemplate storePresentationTemplate(string loginToken, XPPresentationTemplate presentationTemplate)
        {
            // Looked up outside the try block, so a failure here reaches the caller unwrapped
            // rather than as XPTransportException; the key string is identical in every method of
            // this class.
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            try
            {
                // param0 and param1 are what the stub receives, while param_vals keeps the
                // caller's original arguments; for loginToken both are the same string.
                String param0 = loginToken;
                // Converted inside the try, unlike the plain strings of the other methods, so a
                // conversion failure goes to the catch(Exception) branch and becomes
                // XPTransportException before the instrumenter hears of the call.
                PresentationTemplate param1 = DTOConverter.xpPresentationTemplateToPresentationTemplate(presentationTemplate);
                string[] param_names = {"loginToken", "presentationTemplate"};
                // The instrumenter sees the caller's XPPresentationTemplate here, not the
                // converted param1 that is actually sent; the names and values line up by index.
                object[] param_vals = {loginToken, presentationTemplate};
                // Reported before the stub call, so the attempt is recorded even when the call
                // fails; if this callback itself throws, the stub is never called and the caller
                // gets XPTransportException.
                instrumenter.onBeforeRemoteMethodCall("storePresentationTemplate", param_names, param_vals);
                // A server-side fault arrives as SoapException and goes to the first catch;
                // network or serialization errors raise other exception types and go to the
                // second.
                PresentationTemplate retval0 = this._stub.storePresentationTemplate(param0, param1);
                // If this conversion throws, the remote store has already happened, but
                // onAfterRemoteMethodCall is skipped and the caller receives XPTransportException.
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                // Reports the stub's PresentationTemplate, not the converted object returned to
                // the caller; false pairs with a real result here, while the void
                // removePresentationTemplate passes true and null.
                instrumenter.onAfterRemoteMethodCall("storePresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                // The trimmed text, e.g. "Name taken", becomes the message of whichever exception
                // is thrown below, including the default summary.
                string message = extractFaultString(fault);
                // Code is an XmlQualifiedName and only its local Name is compared, so the fault
                // code's namespace plays no part. A label such as Server.ContentException must
                // match exactly, letter case included.
                string code = fault.Code.Name;
                // Each case creates a fresh XP exception, reports it, then throws it. An exception
                // thrown from inside this catch block is not handled by the sibling
                // catch(Exception) below, so these typed exceptions reach the caller as they are.
                switch(code)
                {
                    // The labels are distinct constants, so case order does not affect matching; a
                    // new code can be added as another case anywhere before default.
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex1);
                        throw ex1;
                    
                    case "Server.IllegalStateException":
                        XPIllegalStateException ex2 = new XPIllegalStateException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex2);
                        throw ex2;
                    
                    // Only this operation lists this code; from any other operation the same fault
                    // would fall to default and arrive as XPTransportException.
                    case "Server.NameAlreadyInUseException":
                        XPNameAlreadyInUseException ex3 = new XPNameAlreadyInUseException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex4 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.ContentException":
                        XPContentException ex5 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex5);
                        throw ex5;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex6 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("storePresentationTemplate", ex6);
                        throw ex6;
                    
                    // The one typed fault reported through onRemoteMethodCallUndeclaredException
                    // rather than the declared-exception callback; the caller still receives a
                    // typed exception.
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex7 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("storePresentationTemplate", ex7);
                        throw ex7;
                    
                    // Codes not listed above, and the listed set differs per operation, land here:
                    // the instrumenter gets the original SoapException, and the caller gets only a
                    // text summary.
                    default:
                        instrumenter.onRemoteMethodCallTransportException("storePresentationTemplate", fault);
                        // For example, code "Server.Foo" with trimmed text "bar" gives "Unexpected
                        // fault was returned by the server (faultcode: Server.Foo, faultstring:
                        // bar)."
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                // Handles anything other than SoapException thrown inside the try, including
                // failures from DTOConverter or from the instrumenter's before and after
                // callbacks. This clause must stay after the SoapException one, because C# rejects
                // a general catch placed before a more specific one.
                instrumenter.onRemoteMethodCallTransportException("storePresentationTemplate", otherEx);
                // Only the message text is passed to the new exception, so the original
                // exception's type and stack trace do not travel with it to the caller.
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Fetches one template by UUID. It maps five fault codes; unlike store,
        /// Server.IllegalStateException is not among them and ends up as XPTransportException.
        /// </summary>
        public XPPresentationTemplate getPresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            // The arguments are plain strings, and these assignments and arrays sit outside the
            // try; the guarded region covers only instrumentation, the remote call and the
            // conversion.
            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("getPresentationTemplate", param_names, param_vals);
                // The stub returns its own PresentationTemplate type; callers only ever see the XP
                // form produced on the next line.
                PresentationTemplate retval0 = this._stub.getPresentationTemplate(param0, param1);
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                instrumenter.onAfterRemoteMethodCall("getPresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                // The same mapping pattern as store, without IllegalStateException and
                // NameAlreadyInUseException.
                switch(code)
                {
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplate", ex1);
                        throw ex1;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex2 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentException":
                        XPContentException ex3 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex4 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex5 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("getPresentationTemplate", ex5);
                        throw ex5;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("getPresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                // The same wrapping as in store: the original exception goes to the instrumenter,
                // and the caller gets XPTransportException carrying that exception's message.
                instrumenter.onRemoteMethodCallTransportException("getPresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Lists the templates under a folder UUID. It returns an array and maps six fault codes,
        /// including Server.IllegalStateException.
        /// </summary>
        public XPPresentationTemplate[] getPresentationTemplates(string loginToken, string folderUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = folderUUID;
            string[] param_names = {"loginToken", "folderUUID"};
            object[] param_vals = {loginToken, folderUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("getPresentationTemplates", param_names, param_vals);
                PresentationTemplate[] retval0 = this._stub.getPresentationTemplates(param0, param1);
                // Uses the array form of the converter on the stub's whole PresentationTemplate[];
                // handling of each element, and of an empty or null array, is left to
                // DTOConverter.
                XPPresentationTemplate[] retval = DTOConverter.presentationTemplateArrayToXPPresentationTemplateArray(retval0);
                // The instrumenter receives the stub's array, not the converted array handed back
                // to the caller.
                instrumenter.onAfterRemoteMethodCall("getPresentationTemplates", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                // Six codes: the five shared by every operation in this class, plus
                // IllegalStateException.
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplates", ex1);
                        throw ex1;
                    
                    // Listed here, so an IllegalStateException fault from this operation reaches
                    // the caller as XPIllegalStateException instead of a transport error.
                    case "Server.IllegalStateException":
                        XPIllegalStateException ex2 = new XPIllegalStateException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplates", ex2);
                        throw ex2;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex3 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplates", ex3);
                        throw ex3;
                    
                    case "Server.ContentException":
                        XPContentException ex4 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplates", ex4);
                        throw ex4;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex5 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("getPresentationTemplates", ex5);
                        throw ex5;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex6 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("getPresentationTemplates", ex6);
                        throw ex6;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("getPresentationTemplates", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("getPresentationTemplates", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// The only operation with no result. On success it returns after the after-call report; on
        /// failure it throws exactly as the value-returning operations do.
        /// </summary>
        public void removePresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            // The try starts after the arrays are built, so only instrumentation and the remote
            // call are guarded.
            try
            {
                instrumenter.onBeforeRemoteMethodCall("removePresentationTemplate", param_names, param_vals);
                this._stub.removePresentationTemplate(param0, param1);
                // With no result to report, this call passes true and null, where every
                // value-returning operation passes false and the stub's result.
                instrumenter.onAfterRemoteMethodCall("removePresentationTemplate", true, null);
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                // Five codes are mapped; IllegalStateException is absent here and falls to
                // default.
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("removePresentationTemplate", ex1);
                        throw ex1;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex2 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("removePresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentException":
                        XPContentException ex3 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("removePresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex4 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("removePresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex5 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("removePresentationTemplate", ex5);
                        throw ex5;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("removePresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("removePresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Checks template text against a template UUID. The stub's string array is returned as is,
        /// with no DTOConverter step, and that same array object is given to the instrumenter.
        /// </summary>
        public string[] validateTemplateText(string loginToken, string presentationTemplateUUID, string templateText)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            String param2 = templateText;
            string[] param_names = {"loginToken", "presentationTemplateUUID", "templateText"};
            // Three values line up index for index with the three names above; adding a parameter
            // means extending both arrays together.
            object[] param_vals = {loginToken, presentationTemplateUUID, templateText};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("validateTemplateText", param_names, param_vals);
                // The stub is called with param0, param1 and param2, in the order of the declared
                // parameters.
                String[] retval0 = this._stub.validateTemplateText(param0, param1, param2);
                instrumenter.onAfterRemoteMethodCall("validateTemplateText", false, retval0);
                return retval0;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                // Only these five codes are typed for this operation. IllegalStateException goes
                // to default and becomes XPTransportException.
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("validateTemplateText", ex1);
                        throw ex1;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex2 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("validateTemplateText", ex2);
                        throw ex2;
                    
                    case "Server.ContentException":
                        XPContentException ex3 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("validateTemplateText", ex3);
                        throw ex3;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex4 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("validateTemplateText", ex4);
                        throw ex4;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex5 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("validateTemplateText", ex5);
                        throw ex5;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("validateTemplateText", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("validateTemplateText", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Same shape as publishPresentationTemplate: two strings in, one converted template out,
        /// and six fault codes including IllegalStateException.
        /// </summary>
        public XPPresentationTemplate previewPresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("previewPresentationTemplate", param_names, param_vals);
                // Returns a template rather than text, converted like the results of get and
                // publish.
                PresentationTemplate retval0 = this._stub.previewPresentationTemplate(param0, param1);
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                instrumenter.onAfterRemoteMethodCall("previewPresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("previewPresentationTemplate", ex1);
                        throw ex1;
                    
                    // IllegalStateException is mapped by preview, publish, store and the folder
                    // listing, but not by get, remove, validate, expire or unexpire.
                    case "Server.IllegalStateException":
                        XPIllegalStateException ex2 = new XPIllegalStateException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("previewPresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex3 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("previewPresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.ContentException":
                        XPContentException ex4 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("previewPresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex5 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("previewPresentationTemplate", ex5);
                        throw ex5;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex6 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("previewPresentationTemplate", ex6);
                        throw ex6;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("previewPresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("previewPresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Returns the template the server sends back after publishing, converted through the same
        /// single-object converter as the other template-returning operations.
        /// </summary>
        public XPPresentationTemplate publishPresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("publishPresentationTemplate", param_names, param_vals);
                PresentationTemplate retval0 = this._stub.publishPresentationTemplate(param0, param1);
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                instrumenter.onAfterRemoteMethodCall("publishPresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                switch(code)
                {
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("publishPresentationTemplate", ex1);
                        throw ex1;
                    
                    // Without this case, an IllegalStateException fault from publishing would
                    // surface only as the generic transport message that embeds the code.
                    case "Server.IllegalStateException":
                        XPIllegalStateException ex2 = new XPIllegalStateException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("publishPresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex3 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("publishPresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.ContentException":
                        XPContentException ex4 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("publishPresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex5 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("publishPresentationTemplate", ex5);
                        throw ex5;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex6 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("publishPresentationTemplate", ex6);
                        throw ex6;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("publishPresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("publishPresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Five fault codes, as in get and remove; an IllegalStateException fault here becomes
        /// XPTransportException whose message carries the code and the trimmed text.
        /// </summary>
        public XPPresentationTemplate expirePresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("expirePresentationTemplate", param_names, param_vals);
                // The returned template is converted back in the same way as the results of get,
                // preview and publish.
                PresentationTemplate retval0 = this._stub.expirePresentationTemplate(param0, param1);
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                instrumenter.onAfterRemoteMethodCall("expirePresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("expirePresentationTemplate", ex1);
                        throw ex1;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex2 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("expirePresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentException":
                        XPContentException ex3 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("expirePresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex4 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("expirePresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex5 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("expirePresentationTemplate", ex5);
                        throw ex5;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("expirePresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("expirePresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Matches expirePresentationTemplate call for call: the same arguments, converter and five
        /// fault codes, with only the stub method and the reported operation name differing.
        /// </summary>
        public XPPresentationTemplate unexpirePresentationTemplate(string loginToken, string presentationTemplateUUID)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumenter =
                com.dalrilia.remote.prc.content.transport.client.instrumentation.XPContentStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate");

            String param0 = loginToken;
            String param1 = presentationTemplateUUID;
            string[] param_names = {"loginToken", "presentationTemplateUUID"};
            object[] param_vals = {loginToken, presentationTemplateUUID};
            try
            {
                instrumenter.onBeforeRemoteMethodCall("unexpirePresentationTemplate", param_names, param_vals);
                PresentationTemplate retval0 = this._stub.unexpirePresentationTemplate(param0, param1);
                XPPresentationTemplate retval = DTOConverter.presentationTemplateToXPPresentationTemplate(retval0);
                instrumenter.onAfterRemoteMethodCall("unexpirePresentationTemplate", false, retval0);
                return retval;
            }
            catch (SoapException fault)
            {
                string message = extractFaultString(fault);
                string code = fault.Code.Name;
                // Every callback in this method passes the literal "unexpirePresentationTemplate";
                // copying a block between methods without updating these strings would report
                // events under the wrong operation.
                switch(code)
                {
                    
                    case "Server.NullPointerException":
                        XPNullPointerException ex1 = new XPNullPointerException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("unexpirePresentationTemplate", ex1);
                        throw ex1;
                    
                    case "Server.ContentSecurityException":
                        XPContentSecurityException ex2 = new XPContentSecurityException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("unexpirePresentationTemplate", ex2);
                        throw ex2;
                    
                    case "Server.ContentException":
                        XPContentException ex3 = new XPContentException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("unexpirePresentationTemplate", ex3);
                        throw ex3;
                    
                    case "Server.AuthorizationException":
                        XPAuthorizationException ex4 = new XPAuthorizationException(message);
                        instrumenter.onRemoteMethodCallDeclaredException("unexpirePresentationTemplate", ex4);
                        throw ex4;
                    
                    case "Server.UndeclaredBackEndException" :
                        XPUndeclaredBackEndException ex5 = new XPUndeclaredBackEndException(message);
                        instrumenter.onRemoteMethodCallUndeclaredException("unexpirePresentationTemplate", ex5);
                        throw ex5;
                    
                    default:
                        instrumenter.onRemoteMethodCallTransportException("unexpirePresentationTemplate", fault);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + message + ").");
                }
            }   
            catch(Exception otherEx) 
            {
                instrumenter.onRemoteMethodCallTransportException("unexpirePresentationTemplate", otherEx);
                throw new XPTransportException(otherEx.Message);
            }
        }

        /// <summary>
        /// Turns SoapException.Message into the text used for the XP exceptions. It drops the
        /// exception-type prefix and any server stack trace. For example,
        /// "System.Web.Services.Protocols.SoapException: Name taken\n   at
        /// com.dalrilia.remote.X.y()" becomes "Name taken".
        /// </summary>
        private String extractFaultString(SoapException fault)
        {
            // The two trims below are independent, so either, both or neither can apply to a given
            // message.
            String message = fault.Message;
            String retMessage = message;
            String match = "System.Web.Services.Protocols.SoapException: ";
            // The prefix is removed only when the message begins with it; a match at index 0 means
            // the very start, so the same text appearing later is left in place.
            int index = message.IndexOf(match);
            if(index == 0)
                retMessage = message.Substring(match.Length); // Strip out message prefix.

            // The cut happens at the first newline, three spaces and "at com.dalrilia.remote.",
            // which is where the stack frames begin. Frames from other namespaces do not match, so
            // if one of those comes first, it stays in the text until a matching frame appears.
            match = "\n   at com.dalrilia.remote.";
            // Searched in the already shortened text, so the index counts from the start of the
            // server text. For example, "Bad state\n   at com.dalrilia.remote.A.b()" matches at 9
            // and keeps "Bad state"; text that begins with the pattern matches at 0 and yields an
            // empty string.
            index = retMessage.IndexOf(match);
            if(index != -1)
                retMessage = retMessage.Substring(0, index); //Strip out stack trace and any inner exceptions for deserialization exceptions.

            // When neither pattern is found, the original fault.Message is returned unchanged.
            return retMessage;
        }
    }
}
