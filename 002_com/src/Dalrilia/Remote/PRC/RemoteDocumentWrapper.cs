/*
 * Adapts a remote document to IRemoteDocument, adding location and type calls on top of
 * DocumentWrapper. Neither method catches anything, so exceptions from the wrapped document reach
 * the caller unchanged.
 */
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC {
internal class RemoteDocumentWrapper: DocumentWrapper, IRemoteDocument {
	private IXPRemoteDocument wrappedInterface;

	internal RemoteDocumentWrapper (IXPRemoteDocument wrappedInterface)
	: base(wrappedInterface) {
		this.wrappedInterface = wrappedInterface;
	}

	internal object getUnderlyingObject()
	{
		return wrappedInterface;
	}

	public string GetLocation(){
		string NGetLocationResult = wrappedInterface.getLocation() ;
		string NGetLocationResult1 = NGetLocationResult;
		return NGetLocationResult1;
	}

	/// <summary>
	/// Both strings are forwarded as given; this method does no null or empty check.
	/// </summary>
	public void SetType(string typeNameSpace, string typeID){
		string NTypeNameSpace_ = typeNameSpace;
		string NTypeID_ = typeID;
		wrappedInterface.setType(NTypeNameSpace_, NTypeID_) ;
	}

	public override string ToString(){
		string ret = wrappedInterface.ToString();
		return ret;
	}
}
}
