/*
 * Describes a collaboration document in a folder and project: metadata, checkout state, portal
 * publishing, per-role access levels and version history. Content is read as a Stream, either the
 * current one or one for a given version number, and the path text is built with a separator
 * string the caller chooses.
 */
using System;
using System.IO;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>Collaboration Document</summary>
    public interface IDocument
    {
        string Author { get; set; }
        bool CheckedOut { get; }
        DateTime CheckedOutDate { get; }
        IDocumentFolder ContainingFolder { get; }
        IProject ContainingProject { get; }
        string ContentType { get; set; }
        string ContentURL { get; }
        DateTime CreatedDate { get; }
        bool DefaultSecurity { get; set; }
        string Description { get; set; }
        string DetailsURL { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        string Name { get; set; }
        int OwnerUserID { get; }
        int PublishedPortalDocumentID { get; }
        bool PublishedToPortal { get; }
        AccessLevels GetAccessLevel(RoleTypes roleType);
        /// <summary>
        /// Takes an int version; GetVersionHistory returns IDocumentVersion entries that each carry
        /// a VersionNumber.
        /// </summary>
        Stream GetContentAsInputStream(int version);
        IObjectReference[] GetObjectReferences();
        string GetPath(string pathSeparationString);
        IDocumentVersion[] GetVersionHistory();
        /// <summary>
        /// Checks paired with the DateTime properties CheckedOutDate, CreatedDate and
        /// LastModifiedDate, which are value types and so always return some date.
        /// </summary>
        bool HasCheckedOutDate();
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        bool IsActionAllowed(DocumentPermissions permission);
        void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel);
        Stream GetContentAsInputStream();
        void Store();
    }
}
