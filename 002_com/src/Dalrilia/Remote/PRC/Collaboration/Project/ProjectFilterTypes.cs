/*
 * Project query kinds for IProjectFilter.FilterType, with values 1 and 8.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    public enum ProjectFilterTypes
    {
        Projects = 1,
        LeaderProjects = 8
    }
}
