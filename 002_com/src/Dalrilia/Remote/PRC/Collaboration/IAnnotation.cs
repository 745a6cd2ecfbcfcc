/*
 * Read-only annotation with author, content, creation date and parent ID; IBlogEntry exposes an
 * array of these.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration
{
    public interface IAnnotation
    {
        string Author { get; }
        string Content { get; }
        DateTime CreatedDate { get; }
        int ParentID { get; }
    }
}
