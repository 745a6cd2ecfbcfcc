/*
 * Declares the same provider calls as IXPOOProfileProvider, except that AttachToUser returns an
 * int. The user's signature and properties are read from the provider itself instead of from a
 * returned IXPUser.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.profile.xp
{
	public interface IXPSOAPProfileProvider
	{
		
	    void Initialize(System.String[] PropertyList, om.XPNamedValue[]  ProfileSourceInfo);
	    
	    System.String GetGlobalSignature();
	    
        int AttachToUser(int UserID, System.String LoginName, System.String UniqueName, System.String LastSignature);

        System.String GetUserSignature();
        
        om.XPNamedValue[] GetUserProperties();
	    
	    void Shutdown();
	}
}
