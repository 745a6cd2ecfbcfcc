/*
 * Mutable bag of search parameters: query text and language, fields to return, folder and
 * object-type scopes, paging, sort order and a filter rooted at an XPClauseItem. Every getter
 * returns exactly what the matching setter stored, with no validation or copying, so arrays passed
 * in stay shared with the caller and later changes to them show through. Unset members keep C#
 * defaults: null for strings, arrays and objects, false for flags and 0 for integers.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPPortalSearchRequest {
        private string sQueryString;
        private string sLanguage;
        private bool bLimitByLocale;

        /// <summary>
        /// Each returned field is named by an XPField; null until setFieldsToReturn is called.
        /// </summary>
        private XPField[] aFieldsToReturn;

        /// <summary>
        /// Folder and object-type scopes are plain int arrays held by reference, paired with flags
        /// for whether subfolders are included.
        /// </summary>
        private int[] aDocFoldersToSearch;
        private bool bIncludeAdminSubfolders;
        private bool bIncludeDocSubfolders;
        private int[] aAdminFoldersToSearch;
        private int[] aObjectTypesToSearch;

        private bool bUseBestBets;

        /// <summary>
        /// Paging pair of a first-result index and a maximum count, both 0 by default. No range
        /// checks are made here, so negative values are kept as given.
        /// </summary>
        private int iFirstResultToReturn;
        private int iMaxResultsToReturn;

        /// <summary>
        /// Sort field and direction; bOrderAscending is false until set.
        /// </summary>
        private XPField orderBy;
        private bool bOrderAscending;

        /// <summary>
        /// Root of the filter. An XPClauseItem holds one statement and one clause.
        /// </summary>
        private XPClauseItem filter;

        public XPPortalSearchRequest() {
        }

        public virtual string getQueryString() {
            return sQueryString;
        }

        public virtual void setQueryString(string sQueryString) {
            this.sQueryString = sQueryString;
        }

        public virtual string getLanguage() {
            return sLanguage;
        }

        public virtual void setLanguage(string sLanguage) {
            this.sLanguage = sLanguage;
        }

        public virtual bool isLimitByLocale() {
            return bLimitByLocale;
        }

        public virtual void setLimitByLocale(bool bLimitByLocale) {
            this.bLimitByLocale = bLimitByLocale;
        }

        public virtual XPField[] getFieldsToReturn() {
            return aFieldsToReturn;
        }

        /// <summary>
        /// Stores the array reference itself, not a copy.
        /// </summary>
        public virtual void setFieldsToReturn(XPField[] aFieldsToReturn) {
            this.aFieldsToReturn = aFieldsToReturn;
        }

        public virtual int[] getDocFoldersToSearch() {
            return aDocFoldersToSearch;
        }

        public virtual void setDocFoldersToSearch(int[] aDocFoldersToSearch) {
            this.aDocFoldersToSearch = aDocFoldersToSearch;
        }

        public virtual bool isIncludeAdminSubfolders() {
            return bIncludeAdminSubfolders;
        }

        public virtual void setIncludeAdminSubfolders(bool bIncludeAdminSubfolders) {
            this.bIncludeAdminSubfolders = bIncludeAdminSubfolders;
        }

        public virtual bool isIncludeDocSubfolders() {
            return bIncludeDocSubfolders;
        }

        public virtual void setIncludeDocSubfolders(bool bIncludeDocSubfolders) {
            this.bIncludeDocSubfolders = bIncludeDocSubfolders;
        }

        public virtual int[] getAdminFoldersToSearch() {
            return aAdminFoldersToSearch;
        }

        public virtual void setAdminFoldersToSearch(int[] aAdminFoldersToSearch) {
            this.aAdminFoldersToSearch = aAdminFoldersToSearch;
        }

        public virtual int[] getObjectTypesToSearch() {
            return aObjectTypesToSearch;
        }

        public virtual void setObjectTypesToSearch(int[] aObjectTypesToSearch) {
            this.aObjectTypesToSearch = aObjectTypesToSearch;
        }

        public virtual bool isUseBestBets() {
            return bUseBestBets;
        }

        public virtual void setUseBestBets(bool bUseBestBets) {
            this.bUseBestBets = bUseBestBets;
        }

        public virtual int getFirstResultToReturn() {
            return iFirstResultToReturn;
        }

        public virtual void setFirstResultToReturn(int iFirstResultToReturn) {
            this.iFirstResultToReturn = iFirstResultToReturn;
        }

        public virtual int getMaxResultsToReturn() {
            return iMaxResultsToReturn;
        }

        public virtual void setMaxResultsToReturn(int iMaxResultsToReturn) {
            this.iMaxResultsToReturn = iMaxResultsToReturn;
        }

        public virtual XPField getOrderBy() {
            return orderBy;
        }

        public virtual void setOrderBy(XPField orderBy) {
            this.orderBy = orderBy;
        }

        public virtual bool isOrderAscending() {
            return bOrderAscending;
        }

        public virtual void setOrderAscending(bool bOrderAscending) {
            this.bOrderAscending = bOrderAscending;
        }

        public virtual XPClauseItem getFilter() {
            return filter;
        }

        public virtual void setFilter(XPClauseItem filter) {
            this.filter = filter;
        }
    }
}
