/*
 * Describes a blog through get-only members: its ID, name, author, creation date and containing
 * project.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Blog
{
    public interface IBlog
    {
        string Author { get; }
        IProject ContainingProject { get; }
        DateTime CreatedDate { get; }
        int ID { get; }
        string Name { get; }
    }
}
