namespace com.dalrilia.remote.portlet.xp
{
    using com.dalrilia.openfoundation.web;
    
    /// <summary>
    /// Provides a mechanism for retrieving a IXPSettingsManager in accordance with
    /// the specified parameter.  This fixes the integration with the tag adaptor.
    /// 
    /// @apilevel 162
    /// @portlevel 2
    /// </summary>
    public class XPSettingsFactory
    {
        /// <summary>
        /// 
        /// @apilevel 162
        /// @portlevel 2
        /// </summary>
        public XPSettingsFactory()
        {    
        }
	
        /// <summary>
        /// 
        /// @apilevel 162
        /// @portlevel 2
        /// </summary>
        public static IXPSettingsManager getXPSettingsManager(IXPRequest request, IXPResponse response)
        {
            // Each call makes a new manager bound to the given request and response; nothing is
            // cached or shared between calls.
            return new XPSettingsManager(request, response);
        }	
    }
}
