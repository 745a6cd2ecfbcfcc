using System.Web.Services.Protocols;

using com.dalrilia.remote.prc.procedural.xp;

using com.dalrilia.openfoundation.extension;

namespace com.dalrilia.remote.prc.soap
{
    /*************************************************************************
    Description :- CommunityProcedures class
     *************************************************************************/
    public class CommunityProcedures : IXPCommunityProcedures
    {
        #region MemberVariables

        // Url is the url of the WSDL we are invoking.
        private string url;

        // PP Wrapper class
        private CommunityAPIService CommunityService;

        #endregion

        #region Constructors

        /*************************************************************************
        Function		: CommunityProcedures(string url)
        Description	    : constructor for CommunityProcedures
        Parameters      : url - the service url
        *************************************************************************/
        public CommunityProcedures(string url)
        {
            this.url = url;

            CommunityService = new CommunityAPIService();

            // Every call in this class goes to this url, so the instance is bound to one service
            // endpoint for its lifetime.
            CommunityService.Url = url;
        }

        #endregion

        #region Procedures

        /*************************************************************************
        Function        : GetVersionInfo()
        Description	    : To get the version information ex:Portal 4.2
        Parameters      : NONE
        *************************************************************************/
        public string GetVersionInfo()
        {
            string strVersionInfo = null;
            try
            {
                // Needs no login token, unlike the community calls below.
                strVersionInfo = CommunityService.getVersionInfo();
            }
            catch (SoapException se)
            {
                throw new XPRemoteException(se);
            }

            return strVersionInfo;
        }

        /*************************************************************************
        Function        : GetCommunityPages(string strLoginToken, int nCommunityID)
        Description	    : To get the Community Pages in a Community
        Parameters      : strLoginToken - login token, nCommunityID - community id
        *************************************************************************/
        public XPQueryResult GetCommunityPages(string strLoginToken, int nCommunityID)
        {
            QueryResult queryResult;
            XPQueryResult xpQueryResult;
            try
            {
                queryResult = CommunityService.queryCommunityPages(strLoginToken, nCommunityID);
                // A null from the service is passed back as null, not as an empty XPQueryResult,
                // so callers must check for null. The converter is never given null.
                if (queryResult == null)
                    return null;

                xpQueryResult = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
            }
            catch (SoapException se)
            {
                throw new XPRemoteException(se);
            }
            return xpQueryResult;
        }

        /*************************************************************************
        Function        : GetCommunityParentId(string strLoginToken, int nCommunityID)
        Description	    : to the parent community id of a community
        Parameters      : strLoginToken - login token, nCommunityID - community id
        *************************************************************************/
        public int GetCommunityParentId(string strLoginToken, int nCommunityID)
        {
            int nParentCommunityId;
            try
            {
                // The parent id is returned exactly as the service sends it. No value is treated
                // here as meaning "no parent".
                nParentCommunityId = CommunityService.getCommunityParentId(strLoginToken, nCommunityID);
            }
            catch (SoapException se)
            {
                throw new XPRemoteException(se);
            }
            return nParentCommunityId;
        }

        /*************************************************************************
        Function        : GetSubCommunities(string strLoginToken, int nCommunityID)
        Description	    : to get the sub commuities info for a community
        Parameters      : strLoginToken - login token, nCommunityID - community id
        *************************************************************************/
        public XPQueryResult GetSubCommunities(string strLoginToken, int nCommunityID)
        {
            QueryResult queryResult;
            XPQueryResult xpQueryResult;
            try
            {
                queryResult = CommunityService.getSubCommunities(strLoginToken, nCommunityID);
                // A null from the service is passed back as null, not converted, so callers must
                // check for null before reading subcommunities.
                if (queryResult == null)
                    return null;

                xpQueryResult = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
            }
            catch (SoapException se)
            {
                throw new XPRemoteException(se);
            }
            return xpQueryResult;
        }

        /*************************************************************************
        Function        : IsSubCommunitiesPresent(string strLoginToken, int nCommunityID)
        Description	    : To check if there are any sub communities
        Parameters      : strLoginToken - login token, nCommunityID - community id
        *************************************************************************/
        public bool IsSubCommunitiesPresent(string strLoginToken, int nCommunityID)
        {
            bool blnSubCommunitiesPresent;
            try
            {
                // A direct yes or no from the service, so callers can check for subcommunities
                // without fetching and converting them.
                blnSubCommunitiesPresent = CommunityService.isSubCommunitiesPresent(strLoginToken, nCommunityID);
            }
            catch (SoapException se)
            {
                throw new XPRemoteException(se);
            }
            return blnSubCommunitiesPresent;
        }

        #endregion //Procedures
    }
}
