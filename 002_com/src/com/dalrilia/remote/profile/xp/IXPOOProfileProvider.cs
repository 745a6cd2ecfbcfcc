/*
 * Declares a profile provider with initialize and shutdown calls, a global signature, and an
 * AttachToUser call that returns an IXPUser object.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.profile.xp
{
	public interface IXPOOProfileProvider
	{
	    void Initialize (System.String[] PropertyList, om.XPNamedValue[] ProfileSourceInfo);
	    
	    System.String GetGlobalSignature ();
	    
        IXPUser AttachToUser(int UserID, System.String LoginName, System.String UniqueName, System.String LastSignature);
        
	    void Shutdown();
	}
}
