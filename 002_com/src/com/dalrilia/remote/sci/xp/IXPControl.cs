using com.dalrilia.openfoundation.xml.dom;

namespace com.dalrilia.remote.sci.xp
{

	/// <summary>
	/// The interface for an XPControl.
	/// </summary>
	public interface IXPControl
	{
	    /// <summary> Retrieves the root node of the control's content.
	    /// </summary>
	    /// <returns> The root node
	    /// </returns>
	    XPNode GetRootNode();
	}
}
