namespace com.dalrilia.remote.portlet.xp
{
    using System;
    using com.dalrilia.openfoundation.util;
	
    /// <summary>
    /// This exception is thrown when code already in production does not conform
    /// with the level of support indicated in the Product Release Plan.
    /// This typically occurs when the gateway is backleveled.  In addition to the
    /// Javadoc indicating this, the class is also marked with the @portlevel 
    /// attribute.  This exists for historical purposes and will be removed before v9.1.0.
    /// @apilevel 
    /// @portlevel 2
    /// @version 4.6.0
    /// </summary>
    public class XPProtocolNotSupportedException : XPException
    {
        /// <summary>
        ///
        /// @apilevel 91
        /// @portlevel 2
        /// </summary>	
        public XPProtocolNotSupportedException()
        {
        }
	
        /// <summary>
        ///
        /// @apilevel 91
        /// @portlevel 2
        /// </summary>	
        public XPProtocolNotSupportedException(String message)
            : base(message)
        {
        }
	
        /// <summary>
        ///
        /// @apilevel 91
        /// @portlevel 2
        /// </summary>
        public XPProtocolNotSupportedException(String message, Exception e)
            : base(message, e)
        {
        }
		
        /// <summary>
        /// @apilevel 91
        /// @portlevel 2
        /// </summary>
        public XPProtocolNotSupportedException(Exception e)
            : base(e)
        {
        }
	}
}
