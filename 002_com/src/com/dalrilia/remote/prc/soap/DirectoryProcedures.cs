/*
 * Adapts the directory SOAP proxy to the IXPDirectoryProcedures interface, covering document and
 * web-link submission, properties, refresh and expiry settings, deletion, folder membership,
 * document queries and access lists. Every public method follows one shape. It creates a PRCLogger
 * with the service name "Directory" and the operation name, calls BeforeRemoteCall, then makes one
 * proxy call inside try. On SoapException it calls LogException and rethrows as XPRemoteException,
 * and in finally it calls AfterRemoteCall, which runs whether the call succeeds or fails.
 * Arguments and results are mapped between XP types and the proxy's SOAP types through
 * HelperClassConverter or xpObjectToNativeObject. Exceptions other than SoapException are neither
 * logged nor wrapped here.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.procedural;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.soap {
    /// <summary>
    /// IXPDirectoryProcedures implementation based on Soap API.
    /// </summary>
    public class DirectoryProcedures : IXPDirectoryProcedures {

        // class members
        private string url;
        private DirectoryAPIService directoryService;

        public DirectoryProcedures(string url) {
            this.url = url;
            directoryService = new DirectoryAPIService();
            // The URL is set once here, and this class never changes it afterwards.
            directoryService.Url = url;
        }

        public string GetVersionInfo() {
            // A fresh logger per call pairs BeforeRemoteCall with AfterRemoteCall for this single
            // operation; the same pairing repeats in every method below.
            PRCLogger prc_logger = new PRCLogger("Directory", "GetVersionInfo");
            prc_logger.BeforeRemoteCall();
            try {
                string data = directoryService.getVersionInfo();
                return data;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void SetLinkRefreshInfo(string sLoginToken, int nLinkID, XPCalendar dExpires, XPCalendar dNextRefresh, int nRefreshType, int nRefreshRate,
                                       int nMissingDelayType, int nMissingDelay, int nCheckLinkOnly)
        {
            PRCLogger prc_logger = new PRCLogger("Directory", "SetLinkRefreshInfo");
            prc_logger.BeforeRemoteCall();
            try {
                // Both calendars are unwrapped through GetTime().GetUnderlyingObject() before the
                // request. A null calendar raises a NullReferenceException here, which is not a
                // SoapException, so it leaves unwrapped and unlogged, though the finally block
                // still runs.
                directoryService.setLinkRefreshInfo(sLoginToken, nLinkID, dExpires.GetTime().GetUnderlyingObject(), dNextRefresh.GetTime().GetUnderlyingObject(), nRefreshType,
                                                    nRefreshRate, nMissingDelayType, nMissingDelay, nCheckLinkOnly);

            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public int SubmitRemoteDocument(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage) {
            PRCLogger prc_logger = new PRCLogger("Directory", "SubmitRemoteDocument");
            prc_logger.BeforeRemoteCall();
            try {
                // With a single parent folder the call goes to submitRemoteDocument; the
                // folder-array overload below uses submitRemoteDocumentMerge instead.
                int nRetVal = directoryService.submitRemoteDocument(sLoginToken, nDataSourceID, nParentFolderID, sLocation, sTypeID, sTypeNameSpace, sOverrideName,
                                                   sOverrideDesc, sLanguage);
                return nRetVal;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public int SubmitRemoteDocument(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs) {
            // This overload logs under the same operation name as the single-folder one, so the
            // logger name alone cannot tell the two apart.
            PRCLogger prc_logger = new PRCLogger("Directory", "SubmitRemoteDocument");
            prc_logger.BeforeRemoteCall();
            try {
                // The folder ID array and bMergeACLs are sent to the separate merge operation.
                int nRetVal = directoryService.submitRemoteDocumentMerge(sLoginToken, nDataSourceID, nFolderIDs, sLocation, sTypeID, sTypeNameSpace, sOverrideName,
                                                   sOverrideDesc, sLanguage, bMergeACLs);
                return nRetVal;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public int SubmitWebLink(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage) {
            PRCLogger prc_logger = new PRCLogger("Directory", "SubmitWebLink");
            prc_logger.BeforeRemoteCall();
            try {
                int cardID = directoryService.submitWebLink(sLoginToken, nDataSourceID, nParentFolderID, sLink, sOverrideName, sOverrideDesc, sLanguage);
                return cardID;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public int SubmitWebLink(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs) {
            // Like the SubmitRemoteDocument pair, this array overload calls submitWebLinkMerge but
            // logs as SubmitWebLink.
            PRCLogger prc_logger = new PRCLogger("Directory", "SubmitWebLink");
            prc_logger.BeforeRemoteCall();
            try {
                int cardID = directoryService.submitWebLinkMerge(sLoginToken, nDataSourceID, nFolderIDs, sLink, sOverrideName, sOverrideDesc, sLanguage, bMergeACLs);
                return cardID;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public XPPropertyValue[] QueryProperties(string sLoginToken, int nCardID) {
            PRCLogger prc_logger = new PRCLogger("Directory", "QueryProperties");
            prc_logger.BeforeRemoteCall();
            try {
                PropertyValue[] properties = directoryService.queryDocumentProperties(sLoginToken, nCardID);
                // The SOAP PropertyValue array is mapped to XP types before returning, so the
                // conversion falls inside the span closed by AfterRemoteCall.
                return HelperClassConverter.PropertyValuesToXPPropertyValues(properties);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void UpdateDocument(string sLoginToken, int nCardID, XPPropertyValue[] properties) {
            PRCLogger prc_logger = new PRCLogger("Directory", "UpdateDocument");
            prc_logger.BeforeRemoteCall();
            try {
                // Properties are converted before the request, so a failure in the converter means
                // nothing is sent; AfterRemoteCall still runs.
                PropertyValue[] values = HelperClassConverter.XPPropertyValuesToPropertyValues(properties);
                directoryService.updateDocument(sLoginToken, nCardID, values);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void UpdateDocumentRefresh(string sLoginToken, int nCardID, XPPropertyValue[] properties, bool fullContentReindex) {
            PRCLogger prc_logger = new PRCLogger("Directory", "UpdateDocumentRefresh");
            prc_logger.BeforeRemoteCall();
            try {
                PropertyValue[] values = HelperClassConverter.XPPropertyValuesToPropertyValues(properties);
                // Same steps as UpdateDocument, plus the fullContentReindex flag, sent to the
                // separate updateDocumentRefresh operation.
                directoryService.updateDocumentRefresh(sLoginToken, nCardID, values, fullContentReindex);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void SetRefreshRate(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits, bool doNotRefreshProperties) {
            PRCLogger prc_logger = new PRCLogger("Directory", "SetRefreshRate");
            prc_logger.BeforeRemoteCall();
            try {
                // Interval, units and flag are passed through unchanged; no range check happens in
                // this method.
                directoryService.setRefreshRate(sLoginToken, nCardID, refreshInterval, refreshIntervalUnits, doNotRefreshProperties);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void SetBrokenLinkDeletionTime(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits) {
            PRCLogger prc_logger = new PRCLogger("Directory", "SetBrokenLinkDeletionTime");
            prc_logger.BeforeRemoteCall();
            try {
                directoryService.setBrokenLinkDeletionTime(sLoginToken, nCardID, refreshInterval, refreshIntervalUnits);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        /// <summary>
        /// expires may be null, an XPDateTime or any other object; only an XPDateTime is unwrapped
        /// before the call.
        /// </summary>
        public void SetExpirationDate(string sLoginToken, int nCardID, object expires) {
            PRCLogger prc_logger = new PRCLogger("Directory", "SetExpirationDate");
            prc_logger.BeforeRemoteCall();
            try {
                directoryService.setExpirationDate(sLoginToken, nCardID, xpObjectToNativeObject(expires));
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void DeleteDocuments(string sLoginToken, int[] nCardID) {
            PRCLogger prc_logger = new PRCLogger("Directory", "DeleteDocuments");
            prc_logger.BeforeRemoteCall();
            try {
                // The whole ID array goes in one request, passed exactly as given.
                directoryService.deleteDocuments(sLoginToken, nCardID);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void AddCardToFolders(string sLoginToken, int nCardID, int[] aFolderIDs) {
            PRCLogger prc_logger = new PRCLogger("Directory", "AddCardToFolders");
            prc_logger.BeforeRemoteCall();
            try {
                // One card and all target folder IDs are sent in a single request.
                directoryService.addCardToFolders(sLoginToken, nCardID, aFolderIDs);
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public XPQueryResult QueryForDocuments(string sLoginToken, int nFolderID, bool showUnapproved, int nOrderBy, int nSkipRows, int nMaxRows, XPQueryFilter[] aQueryFilters) {
            PRCLogger prc_logger = new PRCLogger("Directory", "QueryForDocuments");
            prc_logger.BeforeRemoteCall();
            try {

                // convert input param to soap style
                QueryFilter[] filters = HelperClassConverter.XPQueryFilterArrayToQueryFilterArray(aQueryFilters);

                // The proxy takes an int flag here, so true becomes 1 and false becomes 0.
                int nShowUnapproved = showUnapproved ? 1 : 0;

                QueryResult queryResult = directoryService.queryForDocuments(sLoginToken, nFolderID, nShowUnapproved, nOrderBy, nSkipRows, nMaxRows, filters);
                // Unlike DirectoryFolderProcedures, this passes the reply to the converter with no
                // null short-circuit, so a null result reaches the converter as is.
                XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
                return xqr;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }
        
        public XPQueryResult QueryDocumentPaths(string sLoginToken, int nCardID) {
            PRCLogger prc_logger = new PRCLogger("Directory", "QueryDocumentPaths");
            prc_logger.BeforeRemoteCall();
            try {
                QueryResult queryResult = directoryService.queryDocumentPaths(sLoginToken, nCardID);
                // The path reply goes to the converter the same way, again without a null
                // short-circuit.
                XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
                return xqr;
            }
            catch (SoapException e) {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally {
                prc_logger.AfterRemoteCall();
            }
        }

        public void UpdateACL(string sLoginToken, int nClassID, int nObjectID, XPAccessListEntryChange[] aChangeSchedule)
        {
            PRCLogger prc_logger = new PRCLogger("Directory", "UpdateACL");
            prc_logger.BeforeRemoteCall();
            try
            {
                // The change schedule is mapped to SOAP AccessListEntryChange objects before the
                // request; nClassID and nObjectID are passed through unchanged.
                AccessListEntryChange[] changes = HelperClassConverter.XPAccessListEntryChangesToAccessListEntryChanges(aChangeSchedule);
                directoryService.updateACL(sLoginToken, nClassID, nObjectID, changes);
            }
            catch (SoapException e)
            {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally
            {
                prc_logger.AfterRemoteCall();
            }
        }
        
        public XPAccessListEntry[] QueryACL(string sLoginToken, int nClassID, int nObjectID)
        {
            PRCLogger prc_logger = new PRCLogger("Directory", "QueryACL");
            prc_logger.BeforeRemoteCall();
            try {
                AccessListEntry[] acls = directoryService.queryACL(sLoginToken, nClassID, nObjectID);
                // The SOAP access entries are mapped back to XPAccessListEntry objects for the
                // caller.
                XPAccessListEntry[] aces = HelperClassConverter.AccessListEntriesToXPAccessListEntries(acls);
                return aces;
            }
            catch (SoapException e)
            {
                prc_logger.LogException(e);
                throw new XPRemoteException(e);
            }
            finally
            {
                prc_logger.AfterRemoteCall();
            }
        }

        /// <summary>
        /// Null stays null, an XPDateTime is replaced by its GetUnderlyingObject() value, and
        /// anything else is returned unchanged. For example, a string comes back as the same
        /// reference, while an XPDateTime becomes its underlying object.
        /// </summary>
        private static Object xpObjectToNativeObject(Object input) {
            if (input == null) return null;
            else if (input is XPDateTime) return ((XPDateTime)input).GetUnderlyingObject();
            else return input;
        }
    }
}
