namespace com.dalrilia.remote.portlet.xp
{
    using System;
    using com.dalrilia.remote.util.xp;
    using com.dalrilia.openfoundation.util;
    using com.quavovik.dratenix.proxy.xp;
    using com.dalrilia.openfoundation.@extension;
	
    ///<summary>
    ///Provides response methods for building a gatewayed portlet.
    /// @apilevel 90
    /// @portlevel 2
    /// @see IXPPortletResponse
    /// @version 9.0.0</summary>
    ///
    public class XPPortletResponse : IXPPortletResponse  /*PORTPROXY INTERFACE*/,IXPProxyResponse//PORTPROXY INTERFACE
    {
        
	
	
        /// <summary>
        /// The context is owned by the caller and supplies the HTTP response, the settings manager
        /// and logging; the constructor is internal, so instances come only from within this
        /// assembly.
        /// </summary>
        internal XPPortletResponse(XPPortletContext parentContext)
        {
            this.parentContext = parentContext;
        }

        

        private void logException(Exception e, String methodName)
        {
            // Failures from this class are logged against the XPPortletRequest type, not
            // XPPortletResponse, so log filters keyed on this type will not see them.
            parentContext.logException(e, methodName, typeof(XPPortletRequest));
        }

        /// <summary>
        /// Both header names are read by the gateway, so a rename here breaks the title and
        /// display-mode features without any local error.
        /// </summary>
        private static String titleBarHeaderName = "CSP-Title-Bar";
        private static String displayModeHeaderName = "CSP-Display-Mode";
        private XPPortletContext parentContext;
        /// <summary>
        /// These flags last as long as this response object, which is what makes setTitle and
        /// setHostedDisplayMode one-shot per page.
        /// </summary>
        private bool haveSetTitle = false;
        private bool haveSetHostedDisplayMode = false;

        /// <summary>
        /// Sets the display mode the gateway will use to display
        /// your portlet's content. This method sets both the display mode
        /// and the BGColor.
        /// @param mode	The mode the gateway should use to display
        /// your portlet.
        /// @exception XPProtocolNotSupportedException This version of Portal does not
        /// support this feature.
        /// @exception XPIllegalStateException if setHostedDisplayMode() has already
        /// been called in this request.
        /// @apilevel 90
        /// @portlevel 2
        /// @see XPHostedDisplayMode
        ///	@version 9.0.0
        /// </summary>
        public virtual void setHostedDisplayMode(XPHostedDisplayMode mode)
        {
            // The version check runs before the once-only check, so an older portal reports "not
            // supported" even on a repeated call.
            bool isCSPVersion10 = false;
            try
            {
                isCSPVersion10 = isCSPVersionAtLeast(1.0);
            }
            catch (Exception e)
            {
                // Every failure of the version lookup, including a request that was not gatewayed,
                // is wrapped as an XPException before it is logged and rethrown.
                XPException wrappedException = XPException.GetInstance(e);
                logException(wrappedException, "setHostedDisplayMode");
                throw wrappedException;
            }
            if (!isCSPVersion10)
            {	
                XPProtocolNotSupportedException exc =
                    new XPProtocolNotSupportedException("This version of Portal does not support this feature.");
                logException(exc, "setHostedDisplayMode");
                throw exc;	
            }

            // The flag is set only after the header is added, so a call that threw earlier still
            // leaves one attempt open.
            if (haveSetHostedDisplayMode)
            {
                XPIllegalStateException exc =
                    new XPIllegalStateException("setHostedDisplayMode cannot be called more than once per page.");
                logException(exc, "setHostedDisplayMode");
                throw exc;      
            }
		
            // None sends no header yet still counts as the single allowed call, so a later call
            // with a real mode is rejected.
            if (XPHostedDisplayMode.None != mode)
                getHttpResponse().AddHeader(displayModeHeaderName, mode.getName());
            // a display mode of none refers to a portlet that is using the new gateway but may not necessarily use
            // XPPortletResponse.setHostedDisplayMode to set a display mode.

            haveSetHostedDisplayMode = true;
        }

        /// <summary>
        /// Sets the title of this portlet on the title bar.  0.150 of this
		/// protocol will not work correctly with portal version 8.2 or earlier.
		/// Specifically, titles with non-English characters will not work
		/// correctly.
		/// @param title	title of this portlet on the title bar. Specified title will
		/// be encoded using base64 encoding scheme before it is sent to gateway.
		/// 0.150 of this protocol is not compatible with Portal 8.2 or earlier
		/// and will not work correctly if it includes non-English characters in
		/// the title.
        /// @exception XPProtocolNotSupportedException This version of Portal does not
        /// support this feature.
        /// @exception XPIllegalStateException if setTitle() has already
        /// been called in this request.
        /// @apilevel 152
        /// @portlevel 2
        ///	@version 9.0.0
        /// </summary>
        public virtual void setTitle(String title)
        {
            // setTitle needs CSP 1.2, a higher level than the 1.0 needed for display mode.
            bool isCSPVersion12 = false;
            try
            {
                isCSPVersion12 = isCSPVersionAtLeast(1.2);
            }
            catch (Exception e)
            {
                XPException wrappedException = XPException.GetInstance(e);
                logException(wrappedException, "setTitle");
                throw wrappedException;
            }
            if (!isCSPVersion12)
            {	
                XPProtocolNotSupportedException exc =
                    new XPProtocolNotSupportedException("This version of Portal does not support setTitle().");
                logException(exc, "setTitle");
                throw exc;	
            }

            if (haveSetTitle)
            {
                XPIllegalStateException exc =
                    new XPIllegalStateException("setTitle cannot be called more than once per page.");
                logException(exc, "setTitle");
                throw exc;      
            }

            // The title is header-encoded because raw header values cannot reliably carry
            // non-ASCII text; the gateway decodes it.
            getHttpResponse().AddHeader(titleBarHeaderName, HttpHeaderCoder.HeaderEncode(title));
            haveSetTitle = true;
        }

        /// <summary>
        /// Redirects the user back to the portal page given by the request's
        /// return URI.
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// </summary>
        public virtual void returnToPortal()
        {
            try
            {
                // Redirect sends the user away, so headers or content added after this call may
                // never reach the user.
                getHttpResponse().Redirect(parentContext.getRequest().getReturnURI().ToString());
            }
            catch (Exception e)
            {
                XPException wrappedException = XPException.GetInstance(e);
                logException(wrappedException, "returnToPortal");
                throw wrappedException;
            }
        }

        /// <summary>
        /// Sets a setting for another gatewayed portlet, or a gatewayed
        /// portlet.
        /// 
        /// @param type The type of setting being altered, see
        /// XPSettingType for valid types.
        /// @param name The name of the setting to be modified.
        /// @param newValue The new value to set for this setting, see
        /// the type definition for allowed values.
        /// 
        /// @exception XPNotGatewayedException Thrown if this method is called
        /// from a non-gatewayed request.
        /// @exception XPAuthorizationException Thrown by this method to indicate 
        /// that the user does not have the appropriate permissions to change the
        /// specified type of setting.  
        /// @exception XPIllegalArgumentException Thrown if any parameter is null.
        /// @exception XPIPCException for any other problems, example: CSP Protocol
        /// problems 
        /// @exception XPSettingChangeException for any changes that cannot be saved
        /// successfully. Example: If value is too long.
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPSettingChangeException
        /// @see XPIPCException
        /// @see XPSettingType
        /// @see XPAuthorizationException
        /// </summary>
        public virtual void setSettingValue(XPSettingType type, String name, String newValue)
        {
            IXPSettingsManager settingsMgr = parentContext.getSettingsManager();
            // Only the gateway can carry changes back to the portal, so non-gatewayed requests are
            // refused before the arguments are even checked.
            if (!settingsMgr.IsGatewayedRequest())
            {
                XPNotGatewayedException exc =
                    new XPNotGatewayedException("Request not gatewayed, cannot set settings for return to portal.");
                logException(exc, "setSettingValue");
                throw exc;
            }

            // A null newValue is not rejected here and is passed on to the settings manager as is.
            if (name == null)
            {
                XPIllegalArgumentException exc =
                    new XPIllegalArgumentException("Setting name cannot be null");
                logException(exc, "setSettingValue");
                throw exc;
            }

            if (type == null)
            {
                XPIllegalArgumentException exc =
                    new XPIllegalArgumentException("Setting type must be a non-null enumeration value from SettingType");
                logException(exc, "setSettingValue");
                throw exc;
            }
            // Each setting type maps to one manager call. A type matching none of these branches
            // is silently ignored, and UserInfo is read-only.
            if (XPSettingType.Portlet.Equals(type))
                settingsMgr.SetGadgetSetting(name, newValue);
            else if (XPSettingType.User.Equals(type))
                settingsMgr.SetUserSetting(name, newValue);
            else if (XPSettingType.CommunityPortlet.Equals(type))
                settingsMgr.SetCommunityGadgetSetting(name, newValue);
            else if (XPSettingType.Community.Equals(type))
                settingsMgr.SetCommunitySetting(name, newValue);
            else if (XPSettingType.Admin.Equals(type))
                settingsMgr.SetAdminSetting(name, newValue);
            else if (XPSettingType.Session.Equals(type))
                settingsMgr.SetSessionSetting(name, newValue);
            else if (XPSettingType.UserInfo.Equals(type))
                throw new XPIllegalArgumentException("UserInfo preferences cannot be set by a portlet.");
        }
        
        /// <summary>
		/// Sets the encrypted value of the specifed transformed setting. 
		/// The value is automatically encoded after the transformation.
		/// 
		/// @param type          The type of setting being altered, see XPSettingType for valid types.
		/// @param name          The name of the setting to be modified.
		/// @param newValue      The new value to set for this setting, see the type definition for allowed values.
		/// @param crypto        the crypto used to encrypt the setting.
		/// 
		/// @exception XPNotGatewayedException                  Thrown if this method is called from a non-gatewayed request.
		/// @exception XPAuthorizationException                 Thrown by this method to indicate that the user does not have
		///                                                     the appropriate permissions to change the specified type of setting.
		/// @exception XPIllegalArgumentException               Thrown if a certain parameter is set to null or if a parameter falls outside of a valid range.
		/// @exception XPIPCException                           For any other problems, for example, CSP protocol problems.
		/// @exception XPSettingChangeException                 For any changes that cannot be saved successfully. For example, if value is too long.
        /// @apilevel  152
        /// @portlevel 2
        ///	@version   9.0.0
		/// @see        Encoder
        /// </summary>
		public virtual void setEncryptedSettingValue(XPSettingType type, String name, String newValue ,com.dalrilia.remote.util.xp.IXPCrypto crypto)
        {
            try{
                // The order is fixed: UTF-8 bytes, then the crypto transform, then Base64, so the
                // stored value is plain text. Readers must undo these steps in reverse order.
                byte[] original = XPStringConstructor.GetBytes(newValue, "UTF-8");
                byte[] encrypted = crypto.transform(original);
                String encoded = new Base64Encoder().encode(encrypted);
                // Any exception from setSettingValue, including ones it has already logged, is
                // wrapped and logged again here.
                setSettingValue(type,name,encoded);
            }catch (Exception e){
                XPException excpt = XPException.GetInstance(e);
                logException(excpt, "setEncryptedSettingValue");
                throw excpt;
            }
        }

        /// <summary>
        /// This method marks the specified setting for removal for the duration of the ongoing request. For permanent removal
        /// of a setting as well as a common use of this method, see XPPortletSettings.remove().
        /// 
        /// @param  type      The type of setting being modified. See {@link XPSettingType} for valid types.
        /// @param  name      The name of the setting to be removed.
        /// 
        /// @exception XPNotGatewayedException       Thrown if this method is called from a non-gatewayed request.
        /// @exception XPAuthorizationException      Thrown to indicate that a portlet does not have the right to remove the
        ///                                          specified setting.
        /// @exception XPIPCException                For any other problems, for example, CSP protocol problems. 
        /// @exception XPIllegalArgumentException    if a parameter is null.
        /// 
        /// @apilevel 152
        /// @portlevel 2
        ///	@version   9.0.0
        /// @see        XPSettingType
        /// @see        XPAuthorizationException
        /// @see        XPNotGatewayedException
        /// @see        XPPortletSettings#remove
		/// @see        XPIPCException
        /// </summary>
        public virtual void removeSettingValue(XPSettingType type, String name)
            
        {
            // The removed value returned by deleteSetting is dropped, and failures are not logged
            // here.
            deleteSetting(type, name);
        }

        private com.dalrilia.openfoundation.web.IXPResponse getHttpResponse()
        {
            return parentContext.getHttpResponse();
        }
        private com.dalrilia.openfoundation.web.IXPRequest getHttpRequest()
        {
            return parentContext.getHttpRequest();
          }
        private bool isCSPVersionAtLeast(double version)
        {
            return parentContext.getSettingsManager().IsCSPVersionAtLeast(version);
        }

        /// <summary>
        /// Removes all the settings of a particular type for the ongoing request. For permanent removal
        /// of all settings, see XPPortletSettings#remove.
        /// @param type			The type of setting being removed, see
        /// XPSettingType for valid types.
        /// 
        /// @exception XPNotGatewayedException if the request hasn't
        /// been gatewayed.
        /// @exception XPAuthorizationException If the portlet doesn't
        /// have editing rights to the specified setting.
        /// 
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPSettingType
        /// @see XPAuthorizationException
        /// @see XPNotGatewayedException
        /// @see XPPortletSettings#remove
        /// </summary>
        public virtual void removeAllSettingValues(XPSettingType type)
        {
            IXPSettingsManager settingsMgr = parentContext.getSettingsManager();
            if (!settingsMgr.IsGatewayedRequest())
                throw new XPNotGatewayedException("Request not gatewayed.");
            if(XPSettingType.Portlet.Equals(type))
                settingsMgr.RemoveGadgetSettings();
            else if(XPSettingType.User.Equals(type))
                settingsMgr.RemoveUserSettings();
            else if(XPSettingType.CommunityPortlet.Equals(type))
                settingsMgr.RemoveCommunityGadgetSettings();
            else if(XPSettingType.Community.Equals(type))
                settingsMgr.RemoveCommunitySettings();
            else if(XPSettingType.Admin.Equals(type))
                settingsMgr.RemoveAdminSettings();
            else if(XPSettingType.Session.Equals(type))
            {
                // Session settings need CSP 1.3; older portals get XPProtocolNotSupportedException.
                if (!isCSPVersionAtLeast(1.3))
                    throw new XPProtocolNotSupportedException("CSP Protocol not supported");
                settingsMgr.RemoveSessionSettings();
            }
            else if(XPSettingType.UserInfo.Equals(type))
                throw new XPIllegalArgumentException("UserInfo preferences cannot be removed by a portlet.");
        }

        /// <summary>
        /// Set a specific setting for the duration of this user session. Listeners on the portal instance will be notified of the
        /// setting change, and events from event publishers on the portal instance will contain the setting. If the CSP version of
        /// the request is 1.3 or higher, the setting value will be the returned value. If the CSP version of the request is less
        /// than 1.3, the method will throw an XPProtocolNotSupportedException exception.
        /// @param name 	the name of the setting to be set.
        /// @param value 	the new value of the setting to be set.
        /// @return			The old setting value, or null if the setting has not been previously set.
        /// @exception XPNotGatewayedException Thrown if this method is called from a non-gatewayed request.
        /// @exception XPAuthorizationException Thrown to indicate that the portlet doesn't have the right to set the specified setting.
        /// @exception XPIPCException For any other problems, for example, CSP protocol problems. 
        /// @exception XPIllegalArgumentException if a parameter is null.
        /// @exception XPProtocolVersionException if this method is called and the version of the request's CSP protocol is less than 1.3.
        /// 
        /// @apilevel 152
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPNotGatewayedException
        /// @see XPAuthorizationException
        /// @see XPIllegalArgumentException
        /// </summary>
        public virtual String setSetting(String name, String value)
        {
            String oldValue = null;
            
            IXPSettingsManager settingsMgr = parentContext.getSettingsManager();
			if (!settingsMgr.IsGatewayedRequest())
            {
                XPNotGatewayedException exc =
                    new XPNotGatewayedException("Request not gatewayed.");
                logException(exc, "setSetting");
                throw exc;
            }
            
            // Session settings need CSP 1.3; older portals get XPProtocolNotSupportedException
            // rather than the XPProtocolVersionException named in the summary.
            if (isCSPVersionAtLeast(1.3))
            {
                // The old value is read before it is overwritten so that callers get the previous
                // value, or null when none was set.
                oldValue = settingsMgr.GetSessionSetting(name);
                settingsMgr.SetSessionSetting(name, value);
            }
            else
            {
                XPProtocolNotSupportedException exc =
                    new XPProtocolNotSupportedException("CSP Protocol not supported");
                logException(exc, "setSetting");
                throw exc;
            }
            
            return oldValue;
        }
       
        /// <summary>
        /// Remove a setting for the duration of this user session. Listeners on the portal instance will be notified of the
        /// setting change, and events from event publishers on the portal instance will not contain the setting.
        /// @param name 	the name of the setting to be removed.
        /// @return	Returns the value of the removed setting, or null if the setting was not set.
		/// @exception XPNotGatewayedException Thrown if this method is called from a non-gatewayed request.
		/// @exception XPAuthorizationException Thrown to indicate that the portlet doesn't have the right to remove the specified setting.
		/// @exception XPIPCException For any other problems, for example, CSP protocol problems. 
		/// @exception XPIllegalArgumentException if a parameter is null.
		/// @exception XPProtocolVersionException if this method is called and the version of the request's CSP protocol is less than 1.3.
        /// 
        /// @apilevel 152
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPNotGatewayedException
        /// @see XPAuthorizationException
        /// @see XPIllegalArgumentException
        /// </summary>
        public virtual String removeSetting(String name)
        {
            String value = null;
            
            // Only these two exception types are logged here; any other failure from deleteSetting
            // passes through unlogged.
            try
            {
                value = deleteSetting(XPSettingType.Session, name);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "removeSetting");
                throw e;
            }
            catch (XPProtocolNotSupportedException e)
            {
                logException(e, "removeSetting");
                throw e;
            }
            
            return value;
        }

        /// <summary>
        ///  The method for element removal.
        /// </summary>
        private String deleteSetting(XPSettingType type, String name)
        {
            IXPSettingsManager settingsMgr = parentContext.getSettingsManager();
            String value = null;
            
            if (!settingsMgr.IsGatewayedRequest())
                throw new XPNotGatewayedException("Request not gatewayed.");

            if(XPSettingType.Portlet.Equals(type))
            {
                // Each branch reads the value before removing it, so the caller gets back the
                // value that was removed.
                value = settingsMgr.GetGadgetSetting(name);
                settingsMgr.RemoveGadgetSetting(name);
            }
            else if(XPSettingType.User.Equals(type))
            {
                value = settingsMgr.GetUserSetting(name);
                settingsMgr.RemoveUserSetting(name);
            }
            else if(XPSettingType.CommunityPortlet.Equals(type))
            {
                value = settingsMgr.GetCommunityGadgetSetting(name);
                settingsMgr.RemoveCommunityGadgetSetting(name);
            }
            else if(XPSettingType.Community.Equals(type))
            {
                value = settingsMgr.GetCommunitySetting(name);
                settingsMgr.RemoveCommunitySetting(name);
            }
            else if(XPSettingType.Admin.Equals(type))
            {
                value = settingsMgr.GetAdminSetting(name);
                settingsMgr.RemoveAdminSetting(name);
            }
            else if(XPSettingType.Session.Equals(type))
            {
                // Session settings need CSP 1.3; older portals get XPProtocolNotSupportedException.
                if (!isCSPVersionAtLeast(1.3))
                    throw new XPProtocolNotSupportedException("CSP Protocol not supported");
                value = settingsMgr.GetSessionSetting(name);
                settingsMgr.RemoveSessionSetting(name);
            }
            else if(XPSettingType.UserInfo.Equals(type))
                throw new XPIllegalArgumentException("UserInfo preferences cannot be removed by a portlet.");
            
                // A type matching no branch returns null without changing anything.
                return value;
        }

    }
}
