/*
 * Portal object class codes, passed to IRemoteSession.GetObjectManager and returned by
 * IObjectQueryRow.GetObjectClass. Values are not sequential: User is 1, Document 18, and 512 to
 * 515 include Community, MyPages and CommunityPages.
 */
namespace Dalrilia.Remote.PRC
{
    public enum ObjectClass
    {
        AuthSource = 3,
        Community = 512,
        CommunityPages = 514,
        MyPages = 513,
        Crawler = 38,
        DocumentType = 37,
        DataSource = 35,
        FederatedPortal = 46,
        Filter = 32,
        Portlet = 43,
        PortletTemplate = 61,
        RemoteServer = 48,
        Invitation = 44,
        Job = 256,
        Property = 36,
        CommunityTemplate = 54,
        PortletBundle = 55,
        PageTemplate = 56,
        SiteMapFolder = 515,
        User = 1,
        UserGroup = 2,
        UserInterface = 53,
        WebService = 47,
        ExternalOperation = 58,
        Document = 18,
        ProfileSource = 7,
        DocumentFolder = 17
    }
}
