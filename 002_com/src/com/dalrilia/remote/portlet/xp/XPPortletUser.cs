namespace com.dalrilia.remote.portlet.xp
{
    using System;
    using com.dalrilia.remote.util.xp;
    using com.dalrilia.openfoundation.util;
    using com.quavovik.dratenix.proxy.xp;

    /// <summary>
    /// Provides methods to retrieve role and gateway specific user information
    /// for a gatewayed user.
    /// 
    /// @apilevel 90
    /// @portlevel 2
    /// @see IXPPortletUser
    /// @version 9.0.0
    /// </summary>
    public class XPPortletUser : IXPPortletUser  /*PORTPROXY INTERFACE*/,IXPProxyUser //PORTPROXY INTERFACE
    {

        /// <summary>
        /// Property property name constants.
        /// </summary>
        private const String activityRightsHeaderName = "CSP-Activity-Rights";
        private const String gatewaySpecificConfigCommunityACL = "PT-Community-ACL";
        private XPPortletContext parentContext;
        private XPArrayList activityRightsList;
        /// <summary>
        /// Logging is turned off only while ToString runs, so that its probing calls do not fill
        /// the log with expected failures.
        /// </summary>
        private bool loggingIsEnabled = true;
        
                        
		
		

        internal XPPortletUser(XPPortletContext parentContext)
        {
            this.parentContext = parentContext;
        }

        private bool isLogging()
        {
            return loggingIsEnabled;
        }

        private void enableLogging()
        {
            this.loggingIsEnabled = true;
        }

        private void disableLogging()
        {
            this.loggingIsEnabled = false;
        }

        ///	@version 9.0.0
        /// <summary>
        /// Returns the name of the currently logged in user.  For users authenticated by
        /// the portal, such as forms authentication users, this returns the portal user name.
        /// For portlets anonymous users
        /// must have used the "Session Login" presentation template to obtain
        /// this String otherwise the XPNotGatewayedException will be thrown.
        /// </summary>
        public virtual String getUserName()
        {
            try
            {
                // A missing header is returned as null rather than thrown.
                return getSettingsManager().GetGatewaySpecificConfig("PT-User-Name");

            }
            catch(XPNotGatewayedException exc)
            {
                logException(exc, "getUserName");
                throw exc;
            }
            catch (Exception e)
            {
                XPException exc = XPException.GetInstance(e);
                logException(exc, "getUserName");
                throw exc;
            }
        }
 
        /// <summary>
        /// Returns the endpoint-specific user ID for the current user.  Unlike getUserName(),
        /// this value remains the same across repeated queries.
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service.  Only returned if the gateway services are supported in the portal
        /// release used.
        /// 
        /// @exception XPSecurityError if the user id cannot be determined and is not the result of
        /// the request not being made through gateway associated with a web service.
        /// 
        /// @deprecated [PPM 9.3.0]  Replaced by {@link com.quavovik.dratenix.proxy.xp.IXPProxyUser#getUserId()
        /// com.quavovik.dratenix.proxy.xp.IXPProxyUser#getUserId()}.
        /// </summary>
        public virtual int getUserID()
        {
            // This call is outside the try, so a failure to get the settings manager escapes
            // without being wrapped or logged.
            String userID = getSettingsManager().GetGatewaySpecificConfig("PT-User-ID");
            int userIDAsInt = 0;
            try {
                // A missing ID and an unparsable ID are both reported as XPNotGatewayedException;
                // the original error is kept as the cause.
                userIDAsInt = XPConvert.ToInteger(userID);
            } catch (XPFormatException e) {
                XPNotGatewayedException exc = new XPNotGatewayedException("getUserID(): userID could not be parsed from " + userID, e);
                logException(exc, "getUserID");
                throw exc;
            } catch (XPNullPointerException e) {
                XPNotGatewayedException exc = new XPNotGatewayedException("getUserID(): No userID in request", e);
                logException(exc, "getUserID");
                throw exc;
            } catch (Exception e) {
                XPException exc = XPException.GetInstance("Unexpected exception in getUserID", e);
                logException(exc, "getUserID");
                throw exc;
            }
            return userIDAsInt;
        }

        ///<summary>
        /// Returns - character set preference of the currently logged in user.
        /// 
        ///@exception XPNotGatewayedException if the request was not sent using a gateway associated
        ///with a web service. 
        ///
        ///@apilevel 90
        ///@portlevel 2
        ///@see XPNotGatewayedException
        ///@version 9.0.0
        /// </summary>
        public virtual String getUserCharacterSet()
        {
            try
            {
                String returnValue = getSettingsManager().GetGatewaySpecificConfig("PT-User-Charset");
                return returnValue;
                     
            }
            catch (XPNotGatewayedException exc)
            {
                logException(exc, "getUserCharacterSet");
                throw exc;
            }
            catch (Exception e)
            {
                XPException exc = XPException.GetInstance(e);
                logException(exc, "getUserCharacterSet");
                throw exc;
            }

        }

        /// <summary>
        /// Return boolean - whether currently logged in user is permitted to modify
        /// the gatewayed specific settings of the given type.
        /// 
        /// @param settingType
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPSettingType
        /// @see XPNotGatewayedException
        /// </summary>
        public virtual bool hasSettingsRight(XPSettingType settingType)
        {
        
            try
            {
                // XPSettingType.UserInfo and any unknown type fall through to false, since
                // portlets can never change those settings.
                if (XPSettingType.Portlet.Equals(settingType))
                    return getSettingsManager().CanSet("PORTLET");
                else if (XPSettingType.User.Equals(settingType))
                    return getSettingsManager().CanSet("USER");
                else if (XPSettingType.CommunityPortlet.Equals(settingType))
                    return getSettingsManager().CanSet("COMMUNITYPORTLET");
                else if (XPSettingType.Community.Equals(settingType))
                    return getSettingsManager().CanSet("COMMUNITY");
                else if (XPSettingType.Admin.Equals(settingType))
                    return getSettingsManager().CanSet("ADMIN");
                else if (XPSettingType.Session.Equals(settingType))
                    return getSettingsManager().CanSet("SESSION");
                else
                    return false;
            }
            catch (XPNotGatewayedException exc)
            {
                logException(exc, "hasSettingsRight");
                throw exc;
            }
            catch (Exception e)
            {
                XPException exc = XPException.GetInstance(e);
                logException(exc, "hasSettingsRight");
                throw exc;
            }
        }

        /// <summary>
        /// Returns an Enumerator of XPSettingType objects for which the
        /// currently logged in user is permitted to modify the gateway specific
        /// settings.
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPPortletUser#hasSettingsRight
        /// @see XPSettingType
        /// @see XPNotGatewayedException
        /// </summary>
        public virtual IXPEnumerator getSettingsRights()
        {
            // The list is in a fixed order: Portlet, User, CommunityPortlet, Community, Admin,
            // Session. The manager is asked once for each type.
            XPArrayList arrayList = new XPArrayList();
		
            try
            {
                if (getSettingsManager().CanSet("PORTLET"))
                    arrayList.Add(XPSettingType.Portlet);
                if (getSettingsManager().CanSet("USER"))
                    arrayList.Add(XPSettingType.User);
                if (getSettingsManager().CanSet("COMMUNITYPORTLET"))
                    arrayList.Add(XPSettingType.CommunityPortlet);
                if (getSettingsManager().CanSet("COMMUNITY"))
                    arrayList.Add(XPSettingType.Community);
                if (getSettingsManager().CanSet("ADMIN"))
                    arrayList.Add(XPSettingType.Admin);
                if (getSettingsManager().CanSet("SESSION"))
                    arrayList.Add(XPSettingType.Session);
		
                return arrayList.GetEnumerator();		
			}
            catch(XPNotGatewayedException exc)
            {
                logException(exc, "getSettingsRights");
                throw exc;
            }
            catch (Exception e)
            {
                XPException exc = XPException.GetInstance(e);
                logException(exc, "getSettingsRights");
                throw exc;
            }
	   }
 
        /// <summary>
        /// Returns whether the currently logged in user has been assigned the given 
        /// activity right.
        /// 
        /// @param  activityRight a potential activity right
        /// @return boolean whether the portlet has the activity right in question
        ///
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @apilevel 90
        /// @portlevel 2
        ///	@version  9.0.0
        /// @see XPNotGatewayedException
        /// </summary>
        public virtual bool hasActivityRight(String activityRight)
        {
            if (!getSettingsManager().IsGatewayedRequest())
            {
                XPNotGatewayedException exc =
                    new XPNotGatewayedException("Request not gatewayed.");
                logException(exc, "hasActivityRight");
                throw exc;
            }
        
            XPArrayList list = getActivityRightsList();

            // The match is exact and case-sensitive against the decoded header tokens.
            return (list.Contains(activityRight));
        }

        /// <summary>
        /// Returns an Enumerator of activity right names for which the
        /// currently logged in user has that power.
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @exception XPProtocolNotSupportedException if the request was made using with
        /// a version of the web service protocol (CSP) that does not support this feature.
        /// 
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPNotGatewayedException
        /// @see XPProtocolNotSupportedException
        /// </summary>
        public virtual IXPEnumerator getActivityRights()
        {
            bool isCSPVersion12 = false;
            try
            {
                // Only XPNotGatewayedException is caught and logged; other failures pass through
                // unchanged.
                isCSPVersion12 = isCSPVersionAtLeast(1.2);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getActivityRights");
                throw e;
            }
            if (!isCSPVersion12)
            {	
                XPProtocolNotSupportedException exc =
                    new XPProtocolNotSupportedException("This version of Portal does not support this feature.");
                logException(exc, "getActivityRights");
                throw exc;	
            }

            // Unlike hasActivityRight, this method does no separate gateway check beyond the
            // version lookup.
            XPArrayList list = getActivityRightsList();
		
            return list.GetEnumerator();
        }

        /// <summary>
        /// Returns the community access level for the currently logged in user.
        /// For users not logged, in anonymous users, or users that are not currently in
        /// a community this method returns null, in the later two cases a message will
        /// be logged to the portal log.
        /// 
        /// @return XPCommunityAccessLevel - Returns the access level the user has to the community
        /// the user is in, or null if the underlying request did not return the community
        /// access level.
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @exception XPProtocolNotSupportedException if the request was made using with
        /// a version of the web service protocol (CSP) that does not support this feature.
        /// 
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPNotGatewayedException
        /// @see XPProtocolNotSupportedException
        /// </summary>
        public virtual XPCommunityAccessLevel getCurrentCommunityAccessLevel()
        {
            try
            {
                // The header is read before the version and community checks, but it is used only
                // after both have passed.
                String returnValue =
                    getSettingsManager().GetGatewaySpecificConfig(gatewaySpecificConfigCommunityACL);
                  
                if (!isCSPVersionAtLeast(1.2))
                    throw new XPProtocolNotSupportedException("This version of Portal does not support this feature.");
                if (!getSettingsManager().IsInCommunity())
                    throw new XPNotInCommunityException("Portlet not in a community.");
               
                // A missing or unparsable value gives None rather than null, even though the
                // summary mentions null.
                XPCommunityAccessLevel returnAccessLevel = XPCommunityAccessLevel.None;
                if (returnValue == null)
                {
                    if (isLogging())
                        parentContext.logWarning("getCurrentCommunityAccessLevel: underlying setting is missing, returning None.",
                                                 typeof(XPPortletUser));
                    return returnAccessLevel;
                }
		
                try
                {
                    int value = XPConvert.ToInteger(returnValue);
                    returnAccessLevel = XPCommunityAccessLevel.parse(value);
                    return returnAccessLevel;
                }
                catch (XPFormatException exc)
                {
                    // The context text is passed as the method name so that the bad value shows up
                    // in the log.
                    logException(exc, "getCurrentCommunityAccessLevel: setting \"" + returnValue + "\" could not be parsed as an integer.");
                    return XPCommunityAccessLevel.None;
                }
			}
            catch (Exception e)
            {
                // This catch also wraps the version and not-in-community exceptions thrown above,
                // so callers receive them through XPException.GetInstance.
                XPException exc = XPException.GetInstance(e);
                logException(exc, "getCurrentCommunityAccessLevel");
                throw exc;
            }
        }

        private IXPSettingsManager getSettingsManager()
        {
            return parentContext.getSettingsManager();
        }
        private com.dalrilia.openfoundation.web.IXPRequest getHttpRequest()
        {
            return parentContext.getHttpRequest();
        }
        private XPArrayList getActivityRightsList()
        {
            // The rights header is parsed once and cached for the life of this object.
            if(activityRightsList == null){
                activityRightsList = new XPArrayList();
                String rights =  getHttpRequest().GetHeader(activityRightsHeaderName);
                if(rights != null){
                    XPStringTokenizer st = new XPStringTokenizer(rights, ",");
                    while(st.HasMoreElements())
                    {
                        // Each comma-separated token is trimmed and then header-decoded, and
                        // duplicates are dropped. For example, "a, b,a" gives [a, b].
                        String r = HttpHeaderCoder.HeaderDecode(XPStringUtility.Trim(st.GetNextToken()));
                        if(!activityRightsList.Contains(r))
                            activityRightsList.Add(r);
                    }
                }
            }
            return activityRightsList;
        }
        private bool isCSPVersionAtLeast(double version)
        {
            return parentContext.getSettingsManager().IsCSPVersionAtLeast(version);
        }

        /// <summary>
        /// Returns whether the currently logged in user is a guest user.
        /// 
        /// @exception XPNotGatewayedException if the request was not sent using a gateway associated
        /// with a web service. 
        ///
        /// @apilevel 90
        /// @portlevel 2
        ///	@version 9.0.0
        /// @see XPNotGatewayedException
        /// @see XPProtocolNotSupportedException
        /// </summary>
        public virtual bool isGuestUser()
        {
            if (isCSPVersionAtLeast(1.3))
            {
                String guestUser =
                    getSettingsManager().GetGatewaySpecificConfig("PT-Guest-User");
                      
                if (guestUser == null)
                    throw new XPNotInRequestException("'Is Guest User' was not available to this portlet. Check the Web Service administration settings for this portlet's web service.");
                // This conversion is not guarded, so a non-numeric value escapes as whatever
                // XPConvert throws.
                int value = XPConvert.ToInteger(guestUser);
                switch (value)
                {
                    case 1:
                        return true;
			        case 0:
                        return false;
			        default:
                        throw new XPException("Unknown IsGuestUser Code: " + value);
                }
            }
            else
            {
                /* The client is using an older CSP so we use a hack. The CSP version
                 * doesn't have a space for whether a user is a guest user so we check if the userID is 2.
                 * if it's 2 then the user is a guest user, otherwise if it's someting else (even negative)
                 * we'll save that it's not a guest user.
                 */
                return (parentContext.getUser().getUserID() == 2);
            }
        }

        /// <summary>
        /// Provides a String representation of this user's role and gateway
        /// specific information.
        /// </summary>
        public override String ToString()
        {
            // Logging is switched back on in the finally block even if building the string throws.
            disableLogging();
            try
            {
                XPStringBuilder returnValue = new XPStringBuilder();

                returnValue.Append("Activity Rights : ");        
                IXPEnumerator iterator = null;
                try
                {
                    iterator = getActivityRights();
                    while (iterator.MoveNext())
                    {
                        String activityRight = (String) iterator.GetCurrent();
                        returnValue.Append(activityRight);
                        returnValue.Append("\n");
                    }
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                catch (XPProtocolNotSupportedException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");
                           
                returnValue.Append("Community Access Level : ");
                try
                {
                    // getCurrentCommunityAccessLevel is called twice here, so the lookup runs
                    // twice.
                    returnValue.Append(getCurrentCommunityAccessLevel() == null
                                       ? "null"
                                       : getCurrentCommunityAccessLevel().ToString());
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                catch (XPProtocolNotSupportedException e)
                {
                    returnValue.Append(e.Message);
                }
                catch (XPNotInCommunityException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");
        
                returnValue.Append("Setting Types : ");
        
                iterator = null;
                try
                {
                    iterator = getSettingsRights();
                    while (iterator.MoveNext())
                    {
                       XPSettingType settingType = (XPSettingType) iterator.GetCurrent();
                       returnValue.Append(settingType.ToString());
                       returnValue.Append("\n");
                    }
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                catch (XPProtocolNotSupportedException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");
                returnValue.Append("Character Set: ");
                // A non-gatewayed request appends the exception message instead of the character set.
                try
                {
                    returnValue.Append(getUserCharacterSet());
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");

                returnValue.Append("User ID: ");
                try
                {
                    returnValue.Append(getUserID());
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");
                returnValue.Append("User Name: ");
                try
                {
                    returnValue.Append(getUserName());
                }
                catch (XPNotGatewayedException e)
                {
                    returnValue.Append(e.Message);
                }
                returnValue.Append("\n");
                return returnValue.ToString();
            }
            finally
            {
                enableLogging();
            }
        }

        private void logException(Exception e, String methodName)
        {
            // While logging is disabled, both the exception and the log entry are suppressed, but
            // the exception is still rethrown by the caller.
            if (!isLogging())
                return;
            parentContext.logException(e, methodName, typeof(XPPortletUser));
        }

        /// <summary>
        /// @since 9.1.0
        /// </summary>
        public virtual bool isAnonymous()
        {
            bool rval = false;
            try
            {
                rval = isGuestUser();
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "isAnonymous");
                throw e;
            }
            catch (XPException e)
            {
                logException(e, "isAnonymous");
                throw e;
            }

            return rval;
        }

        /// <summary>
        /// @since 9.1.0
        /// @deprecated [PPM 9.3.0] Replaced by {@link #getActivityRights()}.
        /// </summary>
        public virtual IXPEnumerator getRoles()
        {
            if (!getSettingsManager().IsGatewayedRequest())
            {
                XPNotGatewayedException exc =
                    new XPNotGatewayedException("Request not gatewayed.");
                logException(exc, "getRoles");
                throw exc;
            }
		
            return getActivityRightsList().GetEnumerator();
        }

        /// <summary>
        /// @since 9.1.0
        /// @deprecated [PPM 9.3.0] Replaced by {@link #hasActivityRight(String)}.
        /// </summary>
        public virtual bool isUserInRole(String role)
        {
            bool rval = false;
            try
            {
                rval = hasActivityRight(role);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "isUserInRole");
                throw e;
            }
            return rval;
        }
    }

    
}
