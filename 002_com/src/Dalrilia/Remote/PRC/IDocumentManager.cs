/*
 * Creates remote and web-link documents, edits their properties, refresh, expiry, folder
 * membership and ACLs, and builds folder queries. Each creation call has a one-folder overload and
 * an overload that takes a folder ID array and a mergeACLs flag.
 */
using System;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Management interface for documents.</summary>
    public interface IDocumentManager
    {
        IRemoteDocument CreateRemoteDocument(int parentFolderID, int dataSourceID, System.String location);

        IWebLinkDocument CreateWebLinkDocument(int parentFolderID, int dataSourceID, System.String link);

        IRemoteDocument CreateRemoteDocument(int[] folderIDs, int dataSourceID, System.String location, bool mergeACLs);

        IWebLinkDocument CreateWebLinkDocument(int[] folderIDs, int dataSourceID, System.String link, bool mergeACLs);

        IDocumentProperties QueryDocumentProperties(int documentID);

        void UpdateDocumentProperties(int documentID, IDocumentProperties properties);

        /// <summary>
        /// Takes a TimeInterval and a flag that skips refreshing the properties.
        /// </summary>
        void SetRefreshRate(int documentID, TimeInterval refreshInterval, bool doNotRefreshProperties);

        void SetBrokenLinkDeletionTime(int documentID, TimeInterval deletionTime);

        /// <summary>
        /// Takes an Object rather than a DateTime; SetNeverExpires is the separate call for no
        /// expiry.
        /// </summary>
        void SetExpirationDate(int documentID, Object expires);

        void SetNeverExpires(int documentID);

        void RemoveDocuments(int[] documentIDs);

        void AddDocuments(int documentID, int[] destinationFolderIDs);

        /// <summary>
        /// Returns an IDocumentQuery to configure and then Execute.
        /// </summary>
        IDocumentQuery CreateQuery(int folderID);

        IObjectQuery QueryContainingFolders(int documentID);

        IACL QueryACL(int documentID);

        void UpdateACL(int documentID, IACL acl);
    }
}
