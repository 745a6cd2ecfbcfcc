/*
 * Describes a document folder in a project, linked to its parent folder, with settable name,
 * description and default security and with per-role access levels. GetPath takes the separator
 * string to use in the returned path.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public interface IDocumentFolder
    {
        IProject ContainingProject { get; }
        DateTime CreatedDate { get; }
        bool DefaultSecurity { get; set; }
        string Description { get; set; }
        string DetailsURL { get; }
        string EmailAddress { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        string Name { get; set; }
        int OwnerUserID { get; }
        IDocumentFolder ParentFolder { get; }
        AccessLevels GetAccessLevel(RoleTypes roleType);
        string GetPath(string pathSeparationString);
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        /// <summary>
        /// Tested with DocumentFolderPermissions, not with the document permission codes.
        /// </summary>
        bool IsActionAllowed(DocumentFolderPermissions permission);
        void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel);
        void Store();
    }
}
