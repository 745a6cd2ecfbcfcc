using System;
using System.Runtime.InteropServices;

namespace com.dalrilia.remote.prc.procedural.xp
{
    #region DalriliaIDLPropertyIDs

    /**
     * PropertyIDs used in Portal APIs and stored procedures.
     * 
     * These match those defined J2K_DATSTATE16.h and actually persisted.
     * 
     *  Combining such bitwise flags represents a union of card
     *  properties.
     *  
     *  Card properties can be retrieved by setting the appropriate
     *  bitwise property flags in the getPropertyID or
     *  getObjectProperties methods then referring to the
     *  XPValueList that is returned with been set to index zero
     *  for the enumerated card specific properties and index one for
     *  the generic object properties.
     */
    public class DalriliaIDLPropertyIDs
    {
        #region Constructor

        /**
         * Construct a new DalriliaIDLPropertyIDs object.
         * 
         */
        private DalriliaIDLPropertyIDs()
        {
            // none
        }

        #endregion Constructor

        #region General IDL Property IDs

        /** Set ALL bits. */
        public const int ALL = -1;     // One half of a 64 bit property mask

        /** ObjectID */
        public const int OBJECTID = 0x00000001;
        /** ClassID */
        public const int CLASSID = 0x00000002;
        /** OwnerID */
        public const int OWNERID = 0x00000004;
        /** IsLocalized */
        public const int ISLOCALIZED = 0x00000008;
        /** Name */
        public const int NAME = 0x00000010;
        /** Description */
        public const int DESCRIPTION = 0x00000020;
        /** Created */
        public const int CREATED = 0x00000040;
        /** LastModified */
        public const int LASTMODIFIED = 0x00000080;
        /** ImageUUID */
        public const int IMAGEUUID = 0x00000100;
        /** Lang */
        public const int LANG = 0x00000200;
        /** UUID */
        public const int UUID = 0x00000400;
        /** FolderID */
        public const int FOLDERID = 0x00000800;
        /** ObjectCount */
        public const int OBJECTCOUNT = 0x00001000;
        /** AccessLevel */
        public const int ACCESSLEVEL = 0x00002000;
        /** Locked */
        public const int LOCKED = 0x00004000;
        /** SearchScore */
        public const int SEARCHSCORE = 0x00004000;
        /** UsageCount */
        public const int USAGECOUNT = 0x00004000;
        /** LastModifiedBy */
        public const int LASTMODIFIEDBY = 0x00008000;
        #endregion General IDL Property IDs

        #region XPMyPage IDs

        /** Number of cards. */
        public const int MYPORTAL_NUMCARDS = 0x1000000;

        /** Order by property ID. */
        public const int MYPORTAL_ORDERBYPROPID = 0x2000000;

        /** Topic position. */
        public const int MYPORTAL_TOPICPOS = 0x4000000;
        #endregion XPMyPage IDs

        #region XPGadget IDs

        /** The ClassID of this gadget's Provider. */
        public const int GADGET_PROVIDERCLSID = 0x10000;

        /** Not Used */
        public const int GADGET_ALIGNMENT = 0x80000;

        /** Gadget Type: Portlet vs Page */
        public const int GADGET_GADGETTYPE = 0x400000;

        /** Various Gadget Flags */
        public const int GADGET_FLAGS = 0x800000;

        /** The column in which to render this gadget ... */
        public const int GADGET_COLUMN = 0x1000000;

        /** Page GadgetType Only: IDs of Gadgets to add to this Page. */
        public const int GADGET_USERINTERFACES = 0x4000000;

        /** Personalization mandatory Gadget IDs of Group (for portals) this Gadget is mandatory for */
        public const int GADGET_MANDATORYGADGETORDER = 0x10000000;

        /** ShadePortlet ID */
        public const int GADGET_TEMPLATEID = 0x20000000;

        /** For MyPortal ... if false (the default) this Gadget came from the community */
        public const int GADGET_FROMPAGETEMPLATE = 0x40000000;

        /** The GadgetId of the WebSERVICE subscribed to ... */
        public const int GADGET_WEBSERVICEID = unchecked((int)0x80000000);

        #endregion XPGadget IDs

        #region XPJob IDs

        /** When the task should run again */
        public const int JOB_NEXTRUNTIME = 0x10000;

        /** When the task last ran */
        public const int JOB_LASTRUNTIME = 0x20000;

        /** The List Order */
        public const int JOB_LISTINDEX = 0x1000000;

        /** The Operation ObjectID */
        public const int JOB_OPERATIONOBJECTID = 0x2000000;

        /** The Operation Object's ClassID */
        public const int JOB_OPERATIONCLASSID = 0x4000000;

        /** The Operation Result's Server Name */
        public const int JOB_LASTRUNTIME_SERVERNAME = 0x8000000;

        /** The Operation Result's Message */
        public const int JOB_LASTRUNTIME_MESSAGE = 0x10000000;

        /** The Operation Result's Status */
        public const int JOB_LASTRUNTIME_STATUS = 0x20000000;
        #endregion XPJob IDs

        #region XPUser IDs

        /** Origin of this User's authentication. */
        public const int USER_AUTHSOURCE = 0x00010000;

        /** Authentication name. */
        public const int USER_AUTHNAME = 0x00020000;

        /** User's password. */
        public const int USER_PASSWORD = 0x00040000;

        /** User name displayed in portal applications. */
        public const int USER_SIMPLENAME = 0x00080000;

        /** Unique name ... AuthSourceName\AuthName . */
        public const int USER_UNIQUENAME = 0x00100000;

        /** Text Auth Name. */
        public const int USER_NUMUSERNAME = 0x01000000;

        /** Text Password. */
        public const int USER_NUMPASSWORD = 0x02000000;

        /** Hash of concatenation of Source Name + User Name. In hex, called Hash A*/
        public const int USER_NAMECRCA = 0x10000000;

        /** Hash of concatenation of User Name + Source Name. In hex, called Hash B */
        public const int USER_NAMECRCB = 0x20000000;

        /** User logon name. */
        public const int USER_LOGINNAME = 0x40000000;
        #endregion XPUser IDs

        #region XPUserGroup IDs

        /** Group ID of this group. */
        public const int USERGROUP_GROUPID = 0x00010000;

        /** Origin of this group's authentication. */
        public const int USERGROUP_AUTHSOURCE = 0x00020000;

        /** Group's authentication name. */
        public const int USERGROUP_AUTHNAME = 0x00040000;

        /** Group name displayed in portal applications. */
        public const int USERGROUP_SIMPLENAME = 0x00080000;

        /** Unique group name. */
        public const int USERGROUP_UNIQUENAME = 0x00100000;
        #endregion XPUserGroup IDs

        #region XPAuthSource IDs

        /** The Provider name. */
        public const int AUTHSOURCE_PROVIDER = 0x00010000;

        /** The Server Address. */
        public const int AUTHSOURCE_SERVERADDRESSS = 0x00020000;

        /** Additional info about the AuthSource ( eg NT Passwords). */
        public const int AUTHSOURCE_CONFIGINFO = 0x00040000;

        /** JAAS, NT... etc. */
        public const int AUTHSOURCE_AUTHTYPE = 0x00080000;

        /** AD, NT, ... etc. */
        public const int AUTHSOURCE_SYNCTYPE = 0x00100000;

        /** Prefix username to form login string. */
        public const int AUTHSOURCE_PREFIXSTRING = 0x00200000;

        /** Authenticated users. */
        public const int AUTHSOURCE_EVERYONEGROUP = 0x00400000;

        /** Should users from one authentication be granted permission based on other ... etc. */
        public const int AUTHSOURCE_AUTHPARTNER = 0x01000000;

        /** Does this AuthSource support sync. */
        public const int AUTHSOURCE_SUPPORTSSYNC = 0x02000000;

        /** WebServiceID */
        public const int AUTHSOURCE_WEBSERVICEID = 0x04000000;
        #endregion XPAuthSource IDs

        #region XPPortal IDs

        /** The SearchProviderClassID */
        public const int FEDERATEDPORTAL_SEARCHPROVIDERCLSID = 0x00010000;

        /** The Server Address. */
        public const int FEDERATEDPORTAL_SERVERADDRESSS = 0x00020000;

        /** This Portal's Identity string. */
        public const int FEDERATEDPORTAL_THISPORTALIDENTITY = 0x00040000;

        /** The remote Portal's Identity string. */
        public const int FEDERATEDPORTAL_FEDERATEDPORTALIDENTITY = 0x00080000;

        /** How long requests valid for. How long to cache valid responses. */
        public const int FEDERATEDPORTAL_EXPIRATIONMINUTES = 0x00100000;

        /** Related AuthSource ID for RemoteSSO ... only populated when GetVirtualServers TRUE */
        public const int FEDERATEDPORTAL_WEBSERVICEID = 0x00200000;
        #endregion XPPortal IDs

        #region XPFilter IDs

        /** The Filter Type ... eg user unreadable categories */
        public const int FILTER_TYPE = 0x10000;

        /** The Filter ID ... eg 42 */
        public const int FILTERID = 0x20000;
        #endregion XPFilter IDs

        #region XPUserLockedAccounts IDs

        /** Indicates that lock expiration timer is set for this account, so there will be entry in PORT.LockedObjects with DOID equal LockID */
        public const int USERLOCKEDACCOUNTS_LOCKCANEXPIRE = 0x10000;
        #endregion XPUserLockedAccounts IDs  

        #region XPProperty IDs

        /** Type of the property: string, long, bool or date */
        public const int PROP_VALUETYPE = 0x00010000;

        /** Is the property searchable? */
        public const int PROP_SEARCHABLE = 0x00020000;

        /** URL for the card that contains it. */
        public const int PROP_HREF = 0x00040000;

        /** Is the property readonly? */
        public const int PROP_READONLYVALUE = 0x00080000;

        /** The class id on which this property is defined.. useful in retrieval by name */
        public const int PROP_REFCLASS = 0x00100000;

        /** Is this property multi-valued? */
        public const int PROP_MULTIVALUED = 0x00200000;

        /** Is the property visible? */
        public const int PROP_VISIBLE = 0x00400000;

        /** Is the property mandatory? */
        public const int PROP_MANDATORY = 0x00800000;

        /** The object type in which the pick-object is to be located. */
        public const int PROP_PICKTYPE = 0x01000000;

        /** The name of the card in which to chose the pick-object. */
        public const int PROP_PICKTABLE = 0x02000000;

        /** Will be in the form "ROOM 509, Bldg 111" or "DBOID:-0011111,OBOID:2222". */
        public const int PROP_VALUE = 0x04000000;

        /** Determines whether a component property should be included when a component is coerced to a card. */
        public const int PROP_CARDPROP = 0x10000000;
        #endregion XPProperty IDs     

        #region XPDocumentType IDs     

        /** ClassID for this Document Type's Accessor (ie R3)*/
        public const int DOCTYPE_ACCESSORCLSID = 0x00010000;

        /** ID of Accessor Format (ie RED, etc..)*/
        public const int DOCTYPE_ACCESSORFORMATID = 0x00020000;
        #endregion XPDocumentType IDs 

        #region XPDocumentTypeMetaData IDs

        /** The ID of this Section */
        public const int DTMSECTION_ID = 0x00010000;

        /** Name of this Metadata Category ** PRC AND EDK SPECIFIC ... might not be in RNI datastate16.h */
        public const int DTMSECTION_NAME = 0x00020000;

        /** Description of this Metadata Category ** PRC AND EDK SPECIFIC ... might not be in RNI datastate16.h */
        public const int DTMSECTION_DESC = 0x00040000;

        /** AccessorFormatID ** PRC AND EDK SPECIFIC ... might not be in RNI datastate16.h */
        public const int DTMSECTION_ACCFORMATID = 0x00080000;

        /** Fixid Identification List ** PRC AND EDK SPECIFIC ... might not be in RNI datastate16.h */
        public const int DTMSECTION_FIXEDIDENTLIST = 0x00100000;
        #endregion XPDocumentTypeMetaData IDs 

        #region XPDataSource IDs     

        /** The Provider name */
        public const int DS_PROVIDERCLSID = 0x00010000;

        /** WebServiceID */
        public const int DS_WEBSERVICEID = 0x00020000;
        #endregion XPDataSource IDs      

        #region XPCrawler IDs     

        /** DataSourceID */
        public const int CRAWLER_DATASOURCEID = 0x00080000;
        #endregion XPCrawler IDs 

        #region XPPages IDs     

        /** The page ID is included */
        public const int PAGES_PAGEID = 0x1000000;

        /** URL to page */
        public const int PAGES_URL = 0x2000000;

        /** Type of this page */
        public const int PAGES_TYPE = 0x4000000;

        /** Page Template ID of this page. */
        public const int PAGES_PAGETEMPLATEID = 0x8000000;

        /** Layout Position on the page */
        public const int PAGES_TOPICPOS = 0x10000000;

        /** Is the page from a community page template? */
        public const int PAGES_FROMCOMMTEMP = 0x20000000;
        #endregion XPPages IDs 

        #region XPMembership IDs     

        /** Type of this membership. */
        public const int MEMBERSHIP_TYPE = 0x00100000;

        /** Lowercase name. */
        public const int MEMBERSHIP_LOWERNAME = 0x00200000;
        #endregion XPMembership IDs 

        #region XPCommunity IDs

        /** Include community owner info. */
        public const int COMMUNITY_OWNERINFO = 0x00010000;

        /** Mandatory tab order. */
        public const int COMMUNITY_MANDATORYTABORDER = 0x00020000;

        /** Community template ID. */
        public const int COMMUNITY_COMMUNITYTEMPLATEID = 0x00080000;

        /** Include the ID of the sitemap root folder in the property list. */
        public const int COMMUNITY_SITEMAPROOTID = 0x00100000;

        /** Optional header object ID. */
        public const int COMMUNITY_HEADERID = 0x00200000;

        /** Partner with header/footer... */
        public const int COMMUNITY_FOOTERID = 0x00400000;
        #endregion XPCommunity IDs
        #region XPPortalTemplate IDs

        /** The default page name */
        public const int PAGETEMPLATE_DEFAULTPAGENAME = 0x00010000;

        /** The job type */
        public const int PAGETEMPLATE_JOBTYPE = 0x00020000;
        #endregion XPPageTemplate IDs
        #region XPCard IDs

        /** The location of the object in the repository */
        public const int CARD_URL = 0x00010000;

        /** The number of parents that this card is related to */
        public const int CARD_NUMPARENTS = 0x00020000;

        /** The DataSourceId of this Card */
        public const int CARD_DATASOURCEID = 0x00040000;

        /** The Crawler that created this Card */
        public const int CARD_CRAWLERID = 0x00080000;

        /** The DocumentTypeId of this Card */
        public const int CARD_DOCUMENTTYPEID = 0x00200000;

        /** The content language */
        public const int CARD_CONTENTLANGUAGE = 0x00400000;

        /** The parent folder of this card */
        public const int CARD_PARENTFOLDERID = 0x00100000;

        /** The popularity with the query for this card doc result set */
        public const int CARD_POPULARITY = 0x10000000;

        /** The access count for this card */
        public const int CARD_ACCESSCOUNT = 0x20000000;

        /** The last access for this card */
        public const int CARD_LASTACCESS = 0x40000000;
        #endregion XPCard IDs 

        #region XPFolder IDs

        /** The categories full path name including top level category */
        public const int FOLDER_PATH = 0x00010000;

        /** The level of the category (number of categories above it in the path) */
        public const int FOLDER_LEVEL = 0x00020000;

        /** How the folder's content should be presented */
        public const int FOLDER_PRESENTATIONHINT = 0x00040000;

        /** Classification Settings ... only obtainable with 3.3 or higher repository*/
        public const int FOLDER_CLASSIFICATIONSETTINGS = 0x00080000;

        /** Parent ID of the folder */
        public const int FOLDER_PARENTFOLDERID = 0x00100000;

        /** Portlet ID of the default folder to be opened */
        public const int FOLDER_DEFAULTSUBFOLDERID = 0x00200000;

        /** Parent Classsification Filter ID */
        public const int FOLDER_CLASSIFICATIONFILTERID = 0x00400000;

        /** Card approval state */
        public const int FOLDER_CARDAPPROVALSTATE = 0x00800000;

        /** Default order by */
        public const int FOLDER_DEFAULTORDERBY = 0x01000000;

        /** Has filters */
        public const int FOLDER_HASFILTERS = 0x02000000;

        /** Ranking Attribute **/
        public const int FOLDER_CARDRANK = 0x04000000;

        /** Default order by  ASC*/
        public const int FOLDER_DEFAULTORDERBYASC = 0x08000000;

        /** Type of job to create for this folder */
        public const int FOLDER_JOBTYPE = 0x10000000;

        /** Folder Type (navigable or none) */
        public const int FOLDER_FOLDERTYPE = 0x20000000;

        /** Is Folder Existed for Removal Requests **/
        public const int FOLDER_EXISTRR = 0x40000000;

        /** The Default Search Order By. A Search Order By represents a combination of propid + ascending/descending.*/
        public const int FOLDER_DEFAULTSSEARCHORDERBY = unchecked((int)0x80000000);
        #endregion XPFolder IDs 

        #region XPImageRegistrar IDs

        /** The actual image bits (only available if folder ID was specified or if there is only 1 to return */
        public const int IREG_IMAGE = 0x00010000;

        /** The image's UUID */
        public const int IREG_IMAGEUUID = 0x00020000;

        /** The format of the image (gif, jpg, etc) */
        public const int IREG_FORMAT = 0x00040000;

        /** The filename of the image */
        public const int IREG_FILENAME = 0x00080000;
        #endregion XPImageRegistrar IDs

        #region XPAccessorRegistration IDs

        /** The Class ID of the Accessor ... permanent and well known */
        public const int AREG_CLSID = 0x10000;

        /** The Name of the Accessor  and permanent ... may be localized */
        public const int AREG_NAME = 0x20000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int AREG_DESCRIPTION = 0x40000;

        /** Id of the Image object that represents the accessor */
        public const int AREG_IMAGEUUID = 0x80000;

        /** Id of the Prop Bag format that this Accessor installs/supports  ... always "APRBG" for now */
        public const int AREG_PROPBAGFORMATID = 0x100000;
        #endregion XPAccessorRegistration IDs          

        #region XPPortletRegistration IDs

        /** The Class ID of the Portlet ... permanent and well known */
        public const int PREG_CLSID = 0x100000;

        /** The Name of the Portlet  and permanent ... may be localized */
        public const int PREG_NAME = 0x200000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int PREG_DESCRIPTION = 0x400000;

        /** Id of the Image object that represents the portlet */
        public const int PREG_IMAGEUUID = 0x800000;

        /** ClassID of the Browser object that displays the portlet */
        public const int PREG_BROWSERCLSID = 0x01000000;

        /** The supported crawl types */
        public const int PREG_CRAWLSUPPORT = 0x02000000;

        /** Should the UI show the Filename */
        public const int PREG_DISPLAYFILENAME = 0x04000000;

        /** Crawl capabilities */
        public const int PREG_CRAWLCAPABILITES = 0x08000000;

        /** Common Inline and Advanced Metadata Fields Name  */
        public const int COMMONFIELD_NAME = 0x10000000;

        /** Common Inline and Advanced Metadata Fields Description */
        public const int COMMONFIELD_DESC = 0x20000000;
        #endregion XPPortletRegistration IDs

        #region XPDocumentManagerPortletRegistration IDs

        /** The Class ID of the Documnent Manager ... permanent and well known */
        public const int DMPREG_CLSID = 0x100000;

        /** The Name of the Documnent Manager  and permanent ... may be localized */
        public const int DMPREG_NAME = 0x200000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int DMPREG_DESCRIPTION = 0x400000;

        /** Id of the Image object that represents the portlet */
        public const int DMPREG_IMAGEUUID = 0x800000;

        /** ClassID of the Browser object that displays the Document manager */
        public const int DMPREG_BROWSERCLSID = 0x01000000;
        #endregion XPDocumentManagerPortletRegistration IDs                                      

        #region XPGadgetRegistration IDs

        /** The Class ID of the Gadget ... permanent and well known */
        public const int GPREG_CLSID = 0x100000;

        /** The Name of the Gadget  and permanent ... may be localized */
        public const int GPREG_NAME = 0x200000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int GPREG_DESCRIPTION = 0x400000;

        /** Id of the Image object that represents the Gadget */
        public const int GPREG_IMAGEUUID = 0x800000;

        /** ClassID of the Browser object that displays the Gadget */
        public const int GPREG_BROWSERCLSID = 0x01000000;

        /** Returns true if this group of Gadgets supports placed into column 1 */
        public const int GPREG_CAP_ALIGNMENT = 0x10000000;

        /** Returns true if this group of Gadgets supports personalization */
        public const int GPREG_CAP_PERSONALIZATION = 0x20000000;
        #endregion XPGadgetRegistration IDs    

        #region XPAdminPortletRegistration IDs

        /** The Class ID of the Admin Component ... permanent and well known */
        public const int APREG_CLSID = 0x100000;

        /** The Name of the Admin Component  and permanent ... may be localized */
        public const int APREG_NAME = 0x200000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int APREG_DESCRIPTION = 0x400000;

        /** Id of the Image object that represents the portlet */
        public const int APREG_IMAGEUUID = 0x800000;
        #endregion XPAdminPortletRegistration IDs       

        #region XPFederatedPortalRegistration IDs

        /** The Class ID of the Component ... permanent and well known */
        public const int FPREG_CLSID = 0x100000;

        /** The Name of the Component  and permanent ... may be localized */
        public const int FPREG_NAME = 0x200000;

        /** Some description  descriptions only mean useful comments in English, so this IID is not localized on the server */
        public const int FPREG_DESCRIPTION = 0x400000;

        /** Id of the Image object that represents the portlet */
        public const int FPREG_IMAGEUUID = 0x800000;
        #endregion XPFederatedPortalRegistration IDs     

        #region XPJobServer IDs

        /** Current Status */
        public const int JOBSERVER_STATUS = 0x00010000;

        /** Last Update */
        public const int JOBSERVER_LASTUPDATE = 0x00020000;

        /** Network Address of the computer this Job Server is on. */
        public const int JOBSERVER_NETADDRESS = 0x00040000;

        /** Job Server Name */
        public const int JOBSERVER_SERVERNAME = 0x00080000;
        #endregion XPJobServer IDs

        #region XPJobHistory IDs

        /** The ID of the job associated with this history entry. */
        public const int JOBHISTORY_JOBID = 0x00010000;

        /** Indicates when the operation was run. */
        public const int JOBHISTORY_RUNTIME = 0x00020000;

        /** Indicates when the operation was completed. */
        public const int JOBHISTORY_FINISHTIME = 0x00040000;

        /** Indicates the status of the operation. */
        public const int JOBHISTORY_JOBSTATUS = 0x00080000;

        /** The name of the job associated with this history entry. */
        public const int JOBHISTORY_JOBNAME = 0x00100000;

        /** An internal job instance identifier. */
        public const int JOBHISTORY_INSTANCEID = 0x00200000;

        /** The name of the server on which the job was run. */
        public const int JOBHISTORY_SERVERNAME = 0x00400000;

        /** The ClassID of the operation object for this operation. */
        public const int JOBHISTORY_OPERATIONCLASSID = 0x1000000;

        /** The ObjectID of the operation object for this operation. */
        public const int JOBHISTORY_OPERATIONOBJECTID = 0x2000000;

        /** The name of the operation object for this operation. */
        public const int JOBHISTORY_OPERATIONOBJECTNAME = 0x4000000;

        /** The runtime of the operation object for this operation. */
        public const int JOBHISTORY_OPERATIONRUNTIME = 0x8000000;

        /** Any status message returned by the server about the operation attempt. */
        public const int JOBHISTORY_MESSAGE = 0x10000000;

        /** The result status of the operation attempt. */
        public const int JOBHISTORY_RESULT = 0x20000000;

        /** indicates the next execution of the job to run. */
        public const int JOBHISTORY_NEXTRUNTIME = 0x40000000;
        #endregion XPJobHistory IDs

        #region XPObjectLock IDs

        /** The user that has locked the object OKUsers.UID. */
        public const int OBJLOCK_LOCKINGUSERID = 0x00010000;

        /** The remote IP Address of the user that is locking the object. */
        public const int OBJLOCK_FROMMACHINENAME = 0x00020000;

        /** The date and time that the lock was acquired. */
        public const int OBJLOCK_ACQUIREDAT = 0x00040000;

        /** The date and time that the lock expires. A date of '1/1/1753' or NULL is treated as an indefinite lock. */
        public const int OBJLOCK_EXPIRESAT = 0x00080000;
        #endregion XPObjectLock IDs

        #region XPMigration IDs

        /** The migration status */
        public const int MIGRATION_STATUS = 0x00010000;

        /** The requestor */
        public const int MIGRATION_REQUESTOR = 0x00020000;

        /** The Comment */
        public const int MIGRATION_COMMENT = 0x00040000;

        /** The source portal identifier */
        public const int MIGRATION_SOURCEPORTALUUID = 0x00080000;

        /** The date requested or approved or whatever. */
        public const int MIGRATION_DATE = 0x00100000;

        /** the unique string to this migration instance. */
        public const int MIGRATION_UUID = 0x00200000;

        /** the temporary objectid of the migrated community */
        public const int MIGRATION_CATALOGFOLDER_ID = 0x00400000;
        #endregion XPMigration IDs 

        #region XPACLSync IDs

        /** From string of mapping sysname pair (Origin\Origin). */
        public const int ACLSYNC_FROMSTRING = 0x00010000;

        /** To string of mapping sysname pair (Origin\Origin). */
        public const int ACLSYNC_TOSTRING = 0x00020000;

        /** Mapping Type (0=auto, 1=manual). */
        public const int ACLSYNC_MAPPINGTYPE = 0x00040000;

        /** External Domain name. */
        public const int ACLSYNCUNMAPPED_EXTERNALDOMAIN = 0x00080000;

        /** The remote user or group datasource. */
        public const int ACLSYNCUNMAPPED_DATASOURCEID = 0x00100000;
        #endregion XPACLSync IDs  

        #region XPInvitation IDs

        /** Returns the expiration date. */
        public const int INVITATION_EXPIRATIONDATE = 0x00010000;

        /** Returns the invitation code on the xpinvitation. */
        public const int INVITATION_INVITATIONCODE = 0x00020000;

        /** Returns the number of invites total on the xpinvitation. */
        public const int INVITATION_NUMINVITES = 0x00040000;
        #endregion XPInvitation IDs  

        #region XPContentServer IDs

        /** URL of the content server */
        public const int CONTENTSERVER_URL = 0x00010000;

        /** the login of this user on the UTS content server (may not be equal to the name of the user in the user collection ) */
        public const int CONTENTSERVER_LOGIN = 0x00020000;

        /** the password of this user on the UTS content server (may not be equal to the password of the user in the user collection ) */
        public const int CONTENTSERVER_PASSWORD = 0x00040000;

        /** The ClassID of the Provider object implementation that communicates with this server type */
        public const int CONTENTSERVER_PROVIDERCLSID = 0x00080000;

        /** If the server supports a gif collection manager, the URL to access it */
        public const int CONTENTSERVER_GLISTURL = 0x00100000;
        #endregion XPContentServer IDs 

        #region XPAudit IDs

        /** The unique server name that generated this message. */
        public const int AUDIT_SERVERNAME = 0x00010000;

        /** The audit message type. */
        public const int AUDIT_MSGTYPE = 0x00020000;

        /** The date and time the audit message was reported. */
        public const int AUDIT_MSGTIME = 0x00040000;

        /** The audit message content as an XML string. */
        public const int AUDIT_MSGCONTENT = 0x00080000;

        /** The useid of the user that caused the message to be recorded. */
        public const int AUDIT_USERID = 0x00100000;

        /** The username of the user that caused the message to be recorded. */
        public const int AUDIT_USERNAME = 0x00200000;

        /** The name of the object on which the audited event was performed. */
        public const int AUDIT_OBJECTNAME = 0x00400000;

        /** The class name of the object on which the audited event was performed. */
        public const int AUDIT_CLASSNAME = 0x00800000;
        #endregion XPAudit IDs 

        #region XPPreferences IDs

        /** The id of the Gadget for which to fetch preferences. */
        public const int PREFS_GADGETID = 0x00001000;

        /** The name of the preference. */
        public const int PREFS_PREFNAME = 0x00002000;

        /** The value of the preference. */
        public const int PREFS_PREFVALUE = 0x00004000;

        /** The value type of the preference. */
        public const int PREFS_PREFVALUETYPE = 0x00008000;

        /** The page number of the Page Gadget to which the preference pertains. */
        public const int PREFS_PAGENUMBER = 0x00010000;
        #endregion XPPreferences IDs

        #region XPUserInterface IDs

        /** The Unique ID */
        public const int USERINTERFACE_UNIQUEID = 0x00010000;

        /** The URL */
        public const int USERINTERFACE_URL = 0x00020000;

        /** The DTD URL */
        public const int USERINTERFACE_DTDURL = 0x00040000;
        #endregion XPUserInterface IDs

        #region XPActivity IDs

        /** The URI of the activity */
        public const int ACTIVITY_URI = 0x00010000;
        #endregion XPActivity IDs

        #region XPSiteMap IDs

        /** The id of the folder that should be mapped. */
        public const int SITEMAP_PARENTFOLDERID = 0x00010000;

        /** The default sort column for the generated folder. */
        public const int SITEMAP_DEFAULTORDERBY = 0x00020000;

        /** The ID of the parent GID object for this link. */
        public const int SITEMAP_GID = 0x00040000;

        /** The URL of the link. */
        public const int SITEMAP_LINKURL = 0x00080000;

        /** The ClassID of the link's target. */
        public const int SITEMAP_LINKCLASSID = 0x00100000;

        /** The ObjectID of the link's target. */
        public const int SITEMAP_LINKOBJECTID = 0x00200000;

        /** The ID of the page to which to link. */
        public const int SITEMAP_LINKPAGEID = 0x00400000;

        /** The id of the user or group that should be granted access. */
        public const int SITEMAP_USERORGROUPID = 0x00800000;

        /** The name of the page to which to link. */
        public const int SITEMAP_LINKPAGENAME = 0x01000000;
        #endregion XPSiteMap IDs

        #region XPExternalOperation IDs

        /** The command line of the operation. */
        public const int EXTOPERATION_COMMANDLINE = 0x00010000;

        /** The user to execute the command as. */
        public const int EXTOPERATION_RUNASUSER = 0x00020000;

        /** The password for RunAsUser */
        public const int EXTOPERATION_RUNASPASSWORD = 0x00040000;
        #endregion XPExternalOperation IDs

        #region XPWebService IDs

        /** The Provider ClassID of the service. */
        public const int WEBSERVICE_PROVIDERCLSID = 0x00010000;

        /** The Remote Server ID of the service. */
        public const int WEBSERVICE_REMOTESERVERID = 0x00020000;

        /** The password of the user on the Destination... only populated when AccessWebService Request by Portal CLSID  has Personalization=true... otherwise NULL */
        public const int WEBSERVICE_PERSONALIZATION = 0x00040000;

        /// <summary>
        /// The flag values in this class are reused across object types. The same bit means
        /// different things depending on the class queried. For example, 0x00080000 is both
        /// USER_SIMPLENAME and WEBSERVICE_USERINTERFACES. The low 16 bits hold the generic object
        /// properties, and some of those share a bit too: LOCKED, SEARCHSCORE and USAGECOUNT are
        /// all 0x00004000. To read a bit, first know which class the query is for.
        /// </summary>
        public const int WEBSERVICE_USERINTERFACES = 0x00080000;

        /** T/F - indicates whether the Web Service is enabled at the source */
        public const int WEBSERVICE_ENABLED = 0x00100000;

        /** A message as to why they service may not be enabled */
        public const int WEBSERVICE_DISABLEDMSG = 0x00200000;

        /** True = SOAP Cards with the AllFields returns the UI in the SOAP as well */
        public const int WEBSERVICE_CARDSUBMITTYPE = 0x00400000;
        #endregion XPWebService IDs

        #region XPUserProfilePage IDs

        /** Page order */
        public const int PROFILEPAGE_POSITION = 0x00010000;

        /** Is page only visible to the current user? */
        public const int PROFILEPAGE_ISPRIVATE = 0x00020000;
        #endregion XPUserProfilePage IDs  

        #region XPProfileSource IDs

        /** The Provider name. */
        public const int PROFILESOURCE_PROVIDER = 0x00010000;

        /** Should users from one authentication be granted permission based on other ... etc. */
        public const int PROFILESOURCE_AUTHPARTNER = 0x00020000;

        /** The web service id of the partner. Is NULL for authentication partners on the same portal. */
        public const int PROFILESOURCE_WEBSERVICEID = 0x00040000;
        #endregion XPProfileSource IDs

        #region XPSubPortal IDs

        /** The Community that provides the header */
        public const int SUBPORTAL_HEADERID = 0x00010000;

        /** The Community that provides the footer */
        public const int SUBPORTAL_FOOTERID = 0x00020000;

        /** Allow Based on SubPortalAccess */
        public const int SUBPORTAL_ACCESSTYPE = 0x00040000;

        /** Default first page type */
        public const int SUBPORTAL_DEFAULTFIRSTPAGETYPE = 0x00080000;

        /** Default first pageID */
        public const int SUBPORTAL_FIRSTPAGEID = 0x00100000;

        /** Top, Left, etc */
        public const int SUBPORTAL_NAVIGATIONSCHEME = 0x00200000;

        /** First mandatory link folder ID */
        public const int SUBPORTAL_MANDATORYLINKSID = 0x00400000;

        /**  4.0 SP1 ... manage paths 'none', 'manage-collections' 'browse-collections' */
        public const int SUBPORTAL_RRACCESSTYPE = 0x00800000;
        #endregion XPSubPortal IDs

        #region XPSearchLogReport IDs

        /** The Start date of the search logging information to be displayed. */
        public const int SEARCHLOGREPORT_STARTDATE = 0x00010000;

        /** The End date of the search logging information to be displayed. */
        public const int SEARCHLOGREPORT_ENDDATE = 0x00020000;

        /** The Audit Status. It is Enabled or disabled. */
        public const int SEARCHLOGREPORT_STATUS = 0x00040000;

        /** The Database Object id of the selected community to be retrieved for searchLogReport. */
        public const int SEARCHLOGREPORT_OBJECTID = 0x00080000;

        /** Return the date the saved search report was created */
        public const int SEARCHLOGREPORT_CREATED = 0x00100000;
        #endregion XPSearchLogReport IDs
    }
    #endregion DalriliaIDLPropertyIDs
}
