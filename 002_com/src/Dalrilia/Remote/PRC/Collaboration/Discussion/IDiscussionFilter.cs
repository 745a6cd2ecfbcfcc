namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>
    /// Filter for querying discussions; it adds nothing to the base filter.
    /// </summary>
    public interface IDiscussionFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
    }
}
