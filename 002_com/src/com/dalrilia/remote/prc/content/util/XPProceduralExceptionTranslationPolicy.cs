using System; 
using com.dalrilia.openfoundation.util; 
using com.dalrilia.openfoundation.extension; 
using com.dalrilia.remote.rat; 
using com.dalrilia.remote.prc.content.transport.client; 
namespace com.dalrilia.remote.prc.content.util 
{ 
    /// <summary>
    /// This class is a utility that can convert exceptions caught during procedure
    /// use to the correct kind of XPException to be thrown.
    /// </summary>
    public class XPProceduralExceptionTranslationPolicy
    {

        public XPProceduralExceptionTranslationPolicy()
        {
        }
	
	    /// <summary>
	    /// Translates an exception thrown during the use of a procedure into an XP exception.
	    /// </summary>
        /// <param name="e">the exception thrown during procedure use
        /// </param>
        public static XPException translate(Exception e)
        {
            return translate(e, "");
        }

	    /// <summary>
	    /// Translates an exception thrown during the use of a procedure into an XP exception.
	    /// The XPException message is defined by prepending the passed in string
	    /// to the thrown exception's message.
	    /// </summary>
        /// <param name="e">the exception thrown during procedure use
        /// </param>
        /// <param name="prependMessage">the string to prepend to the translated exception's message
        /// </param>
        public static XPException translate(Exception e, string prependMessage)
        {
            // The checks run in order and the first match wins. Any type not listed falls through
            // to XPContentException.
            if (e is XPTransportException)
            {
                string message = generateMessage(e, prependMessage);
                return new com.dalrilia.openfoundation.extension.XPRemoteException(message);
            }

            if (e is XPUndeclaredBackEndException)
            {
                string message = generateMessage(e, prependMessage);
                return new XPContentException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPContentException)
            {
                string message = generateMessage(e, prependMessage);
                return new XPContentException(message);
            }

            // Authorization failures are reported as a general content exception, not as a
            // security exception.
            if (e is com.dalrilia.remote.prc.content.transport.client.XPAuthorizationException)
            {
                string message = generateMessage(e, prependMessage);
                return new XPContentException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPContentSecurityException)
            {
                string message = generateMessage(e, prependMessage);
                return new XPContentSecurityException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPNameAlreadyInUseException)
            {
                string message = generateMessage(e, prependMessage);
                return new XPNameAlreadyInUseException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPNullPointerException)
            {
                string message = generateMessage(e, prependMessage);
                return new com.dalrilia.openfoundation.util.XPNullPointerException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPIllegalStateException)
            {
                string message = generateMessage(e, prependMessage);
                return new com.dalrilia.openfoundation.util.XPIllegalStateException(message);
            }

            if (e is com.dalrilia.remote.prc.content.transport.client.XPIllegalArgumentException)
            {
                string message = generateMessage(e, prependMessage);
                return new com.dalrilia.openfoundation.util.XPIllegalArgumentException(message);
            }

            // The fallback catches everything else, including framework exceptions such as SOAP or
            // network errors.
            string message2 = generateMessage(e, prependMessage);
            return new XPContentException(message2);
        }

	    /// <summary>
	    /// If an exception is thrown because something in the implentation
	    /// is not quite right, we throw an XPException as a last resort.
        /// </summary>
        /// <param name="reason">the reason the internal exception is being thrown
        /// </param>
        public static XPException createInternalException(string reason)
        {
            return createInternalException(reason, null);
        }

	    /// <summary>
	    /// If an exception is thrown because something in the implentation
	    /// is not quite right, we throw an XPException as a last resort.
        /// </summary>
        /// <param name="reason">the reason the internal exception is being thrown.
        /// </param>
        public static XPException createInternalException(string reason, Exception cause)
        {
            // When there is a cause, its message is placed on a new line after the reason. The
            // cause itself is not attached to the new exception.
            string messageString = "Internal inconsistency. ";
            messageString += reason;
            if (cause != null)
            {
                messageString += "\r\n";
                messageString += cause.Message;
            }
            return new XPException(messageString);
        }

        /// <summary>
        /// A null message or a null prefix is treated as empty. No separator is added, so the
        /// caller must include any spacing in the prefix.
        /// </summary>
        private static string generateMessage(Exception e, string prependMessage)
        {
            string exceptionMessage = e.Message;
            if (exceptionMessage == null)
                exceptionMessage = "";
            if (prependMessage == null)
                prependMessage = "";
            return prependMessage + exceptionMessage;
        }
    }
} 
