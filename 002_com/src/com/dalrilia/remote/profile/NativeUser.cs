/*
 * Adapts an IUser to IXPUser for XPProfileProvider. The signature and properties are forwarded,
 * each ServiceException becomes an XPServiceException with the same status code, and properties
 * are copied from native named values into an XPNamedValue array.
 */
using System;
using Dalrilia.Remote.Util;
using Dalrilia.Remote.Profile;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.profile.xp;
using com.dalrilia.remote.xp;

namespace com.dalrilia.remote.profile {
  public class NativeUser : IXPUser {

    private IUser impl;

    public NativeUser (IUser user) {
        impl = user;
    }
    public String GetUserSignature() {
        String returnNative= null;
        try{
        returnNative=impl.GetUserSignature();
        }catch(Dalrilia.Remote.ServiceException e){
        throw new XPServiceException(e.GetStackTrace(),e.GetStatusCode());
        }
        return returnNative;
    }
    public XPNamedValue[] GetUserProperties() {
        NamedValue[] Nvp= new NamedValue[0];
        try{
        // The properties collection is turned into an array and then copied entry by entry,
        // keeping the order.
        Nvp=impl.GetUserProperties().ToArray();
        }catch(Dalrilia.Remote.ServiceException e){
        throw new XPServiceException(e.GetStackTrace(),e.GetStatusCode());
        }
        XPNamedValue[] returnLocal = new XPNamedValue[Nvp.Length];
        for (int i = 0; i < returnLocal.Length; i++) {
            returnLocal[i] = new XPNamedValue(Nvp[i].Name,Nvp[i].Value);
        }
        return returnLocal;
    }
    public String GetImplName() {
        // The full type name is used by XPProfileProvider to name the user logger.
        return impl.GetType().FullName;
    }
  }
}
