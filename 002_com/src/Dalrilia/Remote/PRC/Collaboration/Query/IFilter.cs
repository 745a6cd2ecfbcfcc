/*
 * Result cap and security flag inherited by the project, document and task filters.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Query
{
    public interface IFilter
    {
        int MaximumResults { get; set; }
        bool RestoreSecurity { get; set; }
    }
}
