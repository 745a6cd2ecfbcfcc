namespace com.dalrilia.remote.prc.xp
{
	/// <summary> A portlet template: a portlet base with nothing of its own.</summary>
	public interface IXPPortletTemplate : IXPPortletBase, IXPObject
	{
	}
}
