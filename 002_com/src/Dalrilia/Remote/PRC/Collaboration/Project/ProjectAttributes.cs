namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    /// <summary>
    /// Sort keys for projects.
    /// </summary>
    public enum ProjectAttributes      // List all project attributes
    {
        Name = 0,
        LastModifiedDate = 1
    }
}
