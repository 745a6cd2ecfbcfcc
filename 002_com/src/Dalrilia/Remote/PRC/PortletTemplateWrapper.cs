/*
 * Wraps a remote portlet template so it satisfies IPortletTemplate. Its behavior comes from
 * PortletBaseWrapper, apart from ToString and access to the wrapped object.
 */
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC {
internal class PortletTemplateWrapper: PortletBaseWrapper, IPortletTemplate {
	private IXPPortletTemplate wrappedInterface;

	internal PortletTemplateWrapper (IXPPortletTemplate wrappedInterface)
	: base(wrappedInterface) {
		this.wrappedInterface = wrappedInterface;
	}

	internal object getUnderlyingObject()
	{
		return wrappedInterface;
	}


	public override string ToString(){
		string ret = wrappedInterface.ToString();
		return ret;
	}
}
}
