/*
 * Project query settings: filter type, name search text and ordering, on top of the result cap and
 * security flag of IFilter.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    /// <summary>Filter specification for querying projects.</summary>
    public interface IProjectFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        ProjectFilterTypes FilterType { get; set; }
        string NameSearchText { get; set; }
        ProjectQueryOrder[] QueryOrders { get; set; }
    }
}
