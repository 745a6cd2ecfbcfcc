/*
 * Describes one blog entry, linked to its blog and project, with annotations, object references
 * and modification data; Title and Content are the only settable members, and Store is the only
 * method.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Blog
{
    public interface IBlogEntry
    {
        IAnnotation[] Annotations { get; }
        string Author { get; }
        IBlog ContainingBlog { get; }
        IProject ContainingProject { get; }
        string Content { get; set; }
        DateTime CreatedDate { get; }
        int ID { get; }
        DateTime LastModified { get; }
        string LastModifiedBy { get; }
        IObjectReference[] ObjectReferences { get; }
        string Title { get; set; }
        void Store();
    }
}
