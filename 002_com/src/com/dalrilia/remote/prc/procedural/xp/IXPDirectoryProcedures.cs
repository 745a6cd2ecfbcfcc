/*
 * Declares the procedural calls for directory documents. They submit remote documents and web
 * links into one folder or several, read and update a card's property values, and set refresh,
 * broken-link and expiry timing. They also delete cards, add a card to more folders, page through
 * a folder's documents, and read or change access lists. Every call except GetVersionInfo takes a
 * login token first; cards, folders and data sources are addressed by integer IDs.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPDirectoryProcedures
	{
		string GetVersionInfo();
		/// <summary>
		/// Single-folder overload that takes one parent folder ID. The document type travels as a
		/// separate sTypeID and sTypeNameSpace pair, beside the optional override name, description
		/// and language strings.
		/// </summary>
		int SubmitRemoteDocument(	string 		sLoginToken,
													int 		nDataSourceID,
													int 		nParentFolderID,
													string 		sLocation,
													string 		sTypeID,
													string 		sTypeNameSpace,
													string		sOverrideName,
													string		sOverrideDesc,
													string 		sLanguage);
		
		/// <summary>
		/// Web-link counterpart of the single-folder SubmitRemoteDocument. A link string replaces
		/// the location and the type pair, and the override name, description and language are
		/// passed the same way.
		/// </summary>
		int SubmitWebLink(		string 		sLoginToken,
														int 		nDataSourceID,
														int 		nParentFolderID,
														string 		sLink,
														string		sOverrideName,
														string		sOverrideDesc,
														string 		sLanguage);
		
		/// <summary>
		/// Differs from the overload above only in two ways: it takes an array of folder IDs
		/// instead of one parent folder, and it adds the bMergeACLs flag.
		/// </summary>
		int SubmitRemoteDocument(	string sLoginToken,
																 int nDataSourceID,
																 int[] nFolderIDs,
																 string sLocation,
																 string sTypeID,
																 string sTypeNameSpace,
																 string sOverrideName,
																 string sOverrideDesc,
																 string sLanguage,
																 bool bMergeACLs);

    /// <summary>
    /// Multi-folder form of SubmitWebLink, matching the SubmitRemoteDocument pair: a folder ID
    /// array replaces the single parent, and bMergeACLs is added.
    /// </summary>
    int SubmitWebLink(string sLoginToken,
                      int nDataSourceID,
                      int[] nFolderIDs,
                      string sLink,
                      string sOverrideName,
                      string sOverrideDesc,
                      string sLanguage,
                      bool bMergeACLs);
																 
																 
    /// <summary>
    /// Returns XPPropertyValue elements, the same element type that UpdateDocument and
    /// UpdateDocumentRefresh accept.
    /// </summary>
    XPPropertyValue[]     QueryProperties( string  sLoginToken,
                                                                                                      int     nCardID );    

    void UpdateDocument(string          sLoginToken,
                        int             nCardID,
                        XPPropertyValue[] properties);

    /// <summary>
    /// Takes the same arguments as UpdateDocument plus the fullContentReindex flag.
    /// </summary>
    void UpdateDocumentRefresh(string sLoginToken,
                               int nCardID,
                               XPPropertyValue[] properties,
                               bool fullContentReindex);
    
    /// <summary>
    /// The interval is given as an int count plus a separate int unit code.
    /// SetBrokenLinkDeletionTime below uses the same count-and-unit shape.
    /// </summary>
    void SetRefreshRate(string sLoginToken,
	                    int nCardID,
	                    int refreshInterval,
	                    int refreshIntervalUnits,
	                    bool doNotRefreshProperties);
	                    
	void SetBrokenLinkDeletionTime(string sLoginToken,
                                   int nCardID,
                                   int refreshInterval,
                                   int refreshIntervalUnits);
                                   
	/// <summary>
	/// expires is typed as object rather than a calendar type, unlike SetLinkRefreshInfo, which
	/// takes XPCalendar values.
	/// </summary>
	void SetExpirationDate(string sLoginToken,
	                       int nCardID,
	                       object expires);
    
    /// <summary>
    /// nCardID is an array, so several card IDs go in one call.
    /// </summary>
    void DeleteDocuments(string sLoginToken,
                         int[] nCardID);

    void AddCardToFolders(string sLoginToken,
                          int nCardID,
                          int[] aFolderIDs);

    /// <summary>
    /// nShowUnapproved is a bool despite its prefix. Ordering is one int code, and nSkipRows with
    /// nMaxRows select the page of rows.
    /// </summary>
    XPQueryResult QueryForDocuments( string sLoginToken,
                                   int nFolderID,
                                    bool nShowUnapproved,
                                    int  nOrderBy,
				                    int  nSkipRows,
                                    int nMaxRows,
                                    XPQueryFilter[] aQueryFilters);
                                   

   /// <summary>
   /// Returns an XPQueryResult for one card rather than a single path string.
   /// </summary>
   XPQueryResult QueryDocumentPaths(   string          sLoginToken,
                                                                                    int               nCardID );
   
   /// <summary>
   /// Access lists are addressed by a class ID and object ID pair rather than a card ID. Changes
   /// arrive as a schedule of XPAccessListEntryChange items rather than as a whole list.
   /// </summary>
   void UpdateACL( string sLoginToken, int nClassID, int nObjectID, XPAccessListEntryChange[] aChangeSchedule );

   /// <summary>
   /// Reads the entries for the same class-and-object pair that UpdateACL changes.
   /// </summary>
   XPAccessListEntry[] QueryACL( string sLoginToken, int nClassID, int nObjectID );
   
   /// <summary>
   /// Unlike SetRefreshRate, times here are XPCalendar values, and both the refresh and the
   /// missing-link delay are an int type code plus an int amount. nCheckLinkOnly is an int, not a
   /// bool.
   /// </summary>
   void SetLinkRefreshInfo(string sLoginToken,
                           int nLinkID,
                           com.dalrilia.openfoundation.util.XPCalendar dExpires,
                           com.dalrilia.openfoundation.util.XPCalendar dNextRefresh,
                           int nRefreshType,
                           int nRefreshRate,
                           int nMissingDelayType,
                           int nMissingDelay,
                           int nCheckLinkOnly);
                           
	}
}
