/*
 * Read-only record of one document version: check-in date, comments, size in bytes as a long, and
 * the user.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public interface IDocumentVersion
    {
        DateTime CheckInDate { get; }
        string Comments { get; }
        int DocumentId { get; }
        long NumberBytes { get; }
        int UserId { get; }
        string UserName { get; }
        string VersionDisplayString { get; }
        int VersionNumber { get; }
    }
}
