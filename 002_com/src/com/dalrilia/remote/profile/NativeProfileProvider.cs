/*
 * Adapts an object that implements IProfileProvider to IXPOOProfileProvider. Arguments are
 * converted from XP types to native ones, with named values packed into a ProfileInfo. Results are
 * converted back, with an IUser wrapped in NativeUser. Each ServiceException is rethrown as an
 * XPServiceException that keeps its stack trace text and status code, so callers such as
 * XPProfileProvider can test the status.
 */
using System;
using Dalrilia.Remote.Util;
using Dalrilia.Remote.Profile;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.profile.xp;
using com.dalrilia.remote.xp;

namespace com.dalrilia.remote.profile {
  public class NativeProfileProvider : IXPOOProfileProvider {

    private IProfileProvider impl;

    public NativeProfileProvider (Object oImpl) {
        try {
            // A failed cast becomes an XPServiceException that names the object's actual type.
            // XPProfileProvider's constructor and the SOAP binding rely on this exception to
            // report a wrong implementation.
            impl = (IProfileProvider) oImpl;
        } catch (InvalidCastException e) {
            String oImplType = oImpl.GetType().Name;
            throw new XPServiceException("IProfileProvider interface not implemented.  Object is type " + oImplType + "\nInternal message = " + e.Message);
        }
    }
    public void Initialize(String[] PropertyList, XPNamedValue[] ProfileSourceInfo) {
        XPNamedValue[] ProfileSourceInfolocal = ProfileSourceInfo;
        // Copies each XP pair into a native NamedValue in order. For example, two entries give a
        // ProfileInfo holding two pairs.
        NamedValue[] ProfileSourceInfolocalNative = new NamedValue[ProfileSourceInfolocal.Length];
        for (int i = 0; i < ProfileSourceInfolocal.Length; i++) {
            ProfileSourceInfolocalNative[i] = new NamedValue(ProfileSourceInfolocal[i].Name,ProfileSourceInfolocal[i].Value);
        }
	    ProfileInfo ProfileSourceInfoNative = new ProfileInfo(ProfileSourceInfolocalNative);
        try{
        impl.Initialize(PropertyList,ProfileSourceInfoNative);
        }catch(Dalrilia.Remote.ServiceException e){
        throw new XPServiceException(e.GetStackTrace(),e.GetStatusCode());
        }
    }
    public String GetGlobalSignature() {
        String returnNative= null;
        try{
        returnNative=impl.GetGlobalSignature();
        }catch(Dalrilia.Remote.ServiceException e){
        throw new XPServiceException(e.GetStackTrace(),e.GetStatusCode());
        }
        return returnNative;
    }
    public IXPUser AttachToUser(int UserID, String LoginName, String UniqueName, String LastSignature) {
        IUser returnNative= null;
        try{
        returnNative=impl.AttachToUser(UserID,LoginName,UniqueName,LastSignature);
        }catch(Dalrilia.Remote.ServiceException e){
        // The status code is preserved here, which lets XPProfileProvider.AttachToUser recognise
        // PWS_NO_SUCH_USER.
        throw new XPServiceException(e.GetStackTrace(),e.GetStatusCode());
        }
        NativeUser returnNativeWrap = new NativeUser(returnNative);
    return returnNativeWrap;
    }
    public void Shutdown() {
        // Exceptions thrown by Shutdown are not converted and reach the caller as thrown.
        impl.Shutdown(); }
  }
}
