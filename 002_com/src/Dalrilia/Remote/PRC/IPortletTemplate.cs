namespace Dalrilia.Remote.PRC
{
    /// <summary>Represents a PortletTemplate object: a portlet base with nothing of its own.</summary>
    public interface IPortletTemplate : IPortletBase
    {
    }
}
