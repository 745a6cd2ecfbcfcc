/*
 * Pairs each constant of 28 XP types under com.dalrilia.remote.prc.collaboration with the matching
 * value of a native enum from the Dalrilia.Remote.PRC.Collaboration namespaces, through one static
 * method that makes 125 calls. Every call goes to the static mapXPToNative of the XP type that
 * owns the constant and passes that constant together with its native counterpart. Whatever the
 * pairing sets up is held by those XP types and not here, since this class has no fields. The
 * calls are grouped by area: calendar, discussion, document, project, security and task list. Code
 * that depends on what these calls set up has to run after mapEnumInstances.
 */
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Security;
using System.Security.Principal;

using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.calendar;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.tasklist;
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Calendar;
using Dalrilia.Remote.PRC.Collaboration.Discussion;
using Dalrilia.Remote.PRC.Collaboration.Document;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Tasklist;


namespace Dalrilia.Remote.PRC.Collaboration
{
	// sets up the mapping between XP* enums and
	// their PRC/Native equivalents.

	class EnumMapInitializer
	{
		/// <summary>
		/// Static and argument-free, so it can run without an instance; it returns nothing, and its
		/// only effect comes from the calls it makes. The calls run top to bottom in a fixed order,
		/// and running the method again repeats every call with the same pairs. This method never
		/// passes a constant that has no line here to mapXPToNative, so a constant added to an XP
		/// type or a native enum needs a line added to the matching group below.
		/// </summary>
		public static void mapEnumInstances()
		{
			// map the instances of all the Java XP* enums to the appropriate protocol (native) enums
			
			com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.mapXPToNative(com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.NONE, DateShiftTypes.None);
			// Calendar date shifts form four pairs, starting with NONE just above. Throughout the
			// method the XP side is written with its full com.dalrilia path, which names exactly
			// one type even though both the com.dalrilia and Dalrilia namespace trees are
			// imported. The native enum is written bare and is resolved through the Dalrilia
			// usings.
			com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.mapXPToNative(com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.BY_DAY, DateShiftTypes.ByDay);
			com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.mapXPToNative(com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.BY_WEEK, DateShiftTypes.ByWeek);
			com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.mapXPToNative(com.dalrilia.remote.prc.collaboration.calendar.XPDateShiftType.BY_MONTH, DateShiftTypes.ByMonth);

			// Discussion message attributes form six pairs. Every pair in the method follows one
			// naming rule: the UPPER_SNAKE_CASE XP constant goes with the native member made of
			// the same words in PascalCase, and the native enum is the XP type name without the XP
			// prefix, made plural. For example, XPDiscussionMessageAttribute.LAST_POST pairs with
			// DiscussionMessageAttributes.LastPost.
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.CREATED, DiscussionMessageAttributes.Created);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.LAST_POST, DiscussionMessageAttributes.LastPost);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.MODIFIED, DiscussionMessageAttributes.Modified);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.PROJECT_NAME, DiscussionMessageAttributes.ProjectName);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.REPLIES, DiscussionMessageAttributes.Replies);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.USER_NAME, DiscussionMessageAttributes.UserName);

			// The moderator filter has two pairs, ALL and USER_AS_MODERATOR. ALL also appears in
			// several other XP types below. Each call names its own type, so
			// XPDiscussionMessageModeratorFilterType.ALL and
			// XPDiscussionMessageStatusFilterType.ALL are separate constants that go to separate
			// native enums.
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType.ALL, DiscussionMessageModeratorFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType.USER_AS_MODERATOR, DiscussionMessageModeratorFilterTypes.UserAsModerator);

			// The message status filter has three pairs: ALL, APPROVED and UNAPPROVED, each going
			// to the member of DiscussionMessageStatusFilterTypes with the same words.
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.ALL, DiscussionMessageStatusFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.APPROVED, DiscussionMessageStatusFilterTypes.Approved);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.UNAPPROVED, DiscussionMessageStatusFilterTypes.Unapproved);

			// Discussion permissions form six pairs. EDIT, DELETE and EDIT_SECURITY recur in the
			// document, folder, project and task list permission groups, but each of those groups
			// has its own XP type and its own native enum, so a change to one group leaves the
			// others as they are.
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.ATTACH_LINKS, DiscussionPermissions.AttachLinks);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.CREATE, DiscussionPermissions.Create);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.DELETE, DiscussionPermissions.Delete);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.EDIT, DiscussionPermissions.Edit);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.EDIT_SECURITY, DiscussionPermissions.EditSecurity);
			com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionPermission.POST, DiscussionPermissions.Post);
	
			// Document attributes form eleven pairs, the largest group in the method. NO_ORDER
			// gets a native counterpart here just like the real attributes, and the folder
			// attribute group does the same.
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.AUTHOR, DocumentAttributes.Author);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.CHECK_OUT_USERNAME, DocumentAttributes.CheckOutUsername);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.CURRENT_TIMESTAMP, DocumentAttributes.CurrentTimestamp);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.DOCUMENT_TYPE, DocumentAttributes.DocumentType);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.LAST_CHECK_IN_USERNAME, DocumentAttributes.LastCheckInUsername);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.LAST_MODIFIED, DocumentAttributes.LastModified);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.NAME, DocumentAttributes.Name);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.NO_ORDER, DocumentAttributes.NoOrder);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.NUM_BYTES, DocumentAttributes.NumBytes);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.PARENT_FOLDER_ID, DocumentAttributes.ParentFolderId);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.PROJECT_ID, DocumentAttributes.ProjectId);

			// The document filter has three pairs: ALL, CHECKED_OUT_BY_CURRENT_USER and
			// LAST_CHECKED_IN_BY_CURRENT_USER.
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.ALL, DocumentFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.CHECKED_OUT_BY_CURRENT_USER, DocumentFilterTypes.CheckedOutByCurrentUser);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFilterType.LAST_CHECKED_IN_BY_CURRENT_USER, DocumentFilterTypes.LastCheckedInByCurrentUser);

			// Folder attributes form three pairs. Their names, LAST_MODIFIED, NAME and NO_ORDER,
			// are a subset of the document attribute names above, but they belong to
			// XPDocumentFolderAttribute and go to DocumentFolderAttributes, not to
			// DocumentAttributes.
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.LAST_MODIFIED, DocumentFolderAttributes.LastModified);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.NAME, DocumentFolderAttributes.Name);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.NO_ORDER, DocumentFolderAttributes.NoOrder);

			// Folder permissions form six pairs. COPY, DELETE, EDIT and EDIT_SECURITY are shared
			// in name with document permissions, and INSERT_DOCUMENTS and INSERT_SUBFOLDERS appear
			// only in this group.
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.COPY, DocumentFolderPermissions.Copy);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.DELETE, DocumentFolderPermissions.Delete);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.EDIT, DocumentFolderPermissions.Edit);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.EDIT_SECURITY, DocumentFolderPermissions.EditSecurity);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.INSERT_DOCUMENTS, DocumentFolderPermissions.InsertDocuments);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderPermission.INSERT_SUBFOLDERS, DocumentFolderPermissions.InsertSubfolders);

			// Document permissions form six pairs. CHECK_OUT is the only one of them that no other
			// permission group has.
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.ATTACH_LINKS, DocumentPermissions.AttachLinks);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.CHECK_OUT, DocumentPermissions.CheckOut);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.COPY, DocumentPermissions.Copy);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.DELETE, DocumentPermissions.Delete);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.EDIT, DocumentPermissions.Edit);
			com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.document.XPDocumentPermission.EDIT_SECURITY, DocumentPermissions.EditSecurity);
	
			// Project attributes form two pairs, LAST_MODIFIED_DATE and NAME. Note that the XP
			// name carries the _DATE suffix here, while the document and folder groups use plain
			// LAST_MODIFIED.
			com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.LAST_MODIFIED_DATE, ProjectAttributes.LastModifiedDate);
			com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.NAME, ProjectAttributes.Name);

			// The project filter has two pairs: LEADER_PROJECTS and PROJECTS.
			com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType.LEADER_PROJECTS, ProjectFilterTypes.LeaderProjects);
			com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType.PROJECTS, ProjectFilterTypes.Projects);

			// Project permissions form three pairs, DELETE, EDIT and EDIT_SECURITY, the smallest
			// permission group in the method.
			com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.DELETE, ProjectPermissions.Delete);
			com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.EDIT, ProjectPermissions.Edit);
			com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectPermission.EDIT_SECURITY, ProjectPermissions.EditSecurity);

			// Project status has five pairs, written in order of progress from NOT_STARTED to
			// COMPLETED. The pairing is carried by the two arguments of each call, not by
			// position, so reordering these lines does not change which XP constant goes with
			// which native member.
			com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.NOT_STARTED, ProjectStatuses.NotStarted);
			com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.TWENTY_FIVE_PERCENT_COMPLETED, ProjectStatuses.TwentyFivePercentCompleted);
			com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.FIFTY_PERCENT_COMPLETED, ProjectStatuses.FiftyPercentCompleted);
			com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.SEVENTY_FIVE_PERCENT_COMPLETED, ProjectStatuses.SeventyFivePercentCompleted);
			com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.project.XPProjectStatus.COMPLETED, ProjectStatuses.Completed);
	
			// Access levels form five pairs, written from NONE up to ADMIN. These calls only join
			// each level with its native namesake and set no ranking between levels.
			com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.NONE, AccessLevels.None);
			com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.READ, AccessLevels.Read);
			com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.WRITE, AccessLevels.Write);
			com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.EDIT, AccessLevels.Edit);
			com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPAccessLevel.ADMIN, AccessLevels.Admin);
	
			// Functional areas form five pairs: DISCUSSION, DOCUMENT, DOCUMENT_FOLDER, PROJECT and
			// TASK_LIST. The calendar area, which has a date shift group above, has no functional
			// area entry here.
			com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.DISCUSSION, FunctionalAreas.Discussion);
			com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.DOCUMENT, FunctionalAreas.Document);
			com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.DOCUMENT_FOLDER, FunctionalAreas.DocumentFolder);
			com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.PROJECT, FunctionalAreas.Project);
			com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPFunctionalArea.TASK_LIST, FunctionalAreas.TaskList);
	
			// Community member types form three pairs: COMMUNITY_GUEST, COMMUNITY_MEMBER and
			// COMMUNITY_MANAGER.
			com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.COMMUNITY_GUEST, CommunityMemberTypes.CommunityGuest);
			com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.COMMUNITY_MEMBER, CommunityMemberTypes.CommunityMember);
			com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPCommunityMemberType.COMMUNITY_MANAGER, CommunityMemberTypes.CommunityManager);
	
			// Member query types form seven pairs, the largest security group. It covers all users
			// and all groups, users and groups outside the community, and the three community
			// member kinds in plural form, which go to MemberQueryTypes rather than
			// CommunityMemberTypes.
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.ALL_USERS, MemberQueryTypes.AllUsers);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.ALL_GROUPS, MemberQueryTypes.AllGroups);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.NON_COMMUNITY_USERS, MemberQueryTypes.NonCommunityUsers);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.NON_COMMUNITY_GROUPS, MemberQueryTypes.NonCommunityGroups);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.COMMUNITY_GUESTS, MemberQueryTypes.CommunityGuests);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.COMMUNITY_MEMBERS, MemberQueryTypes.CommunityMembers);
			com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberQueryType.COMMUNITY_MANAGERS, MemberQueryTypes.CommunityManagers);
	
			// Member types form two pairs, GROUP and USER, going to MemberTypes.Group and
			// MemberTypes.User.
			com.dalrilia.remote.prc.collaboration.security.XPMemberType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberType.GROUP, MemberTypes.Group);
			com.dalrilia.remote.prc.collaboration.security.XPMemberType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPMemberType.USER, MemberTypes.User);
	
			// Role types form three pairs, written alphabetically as GUEST, LEADER and MEMBER.
			// They go to RoleTypes and are separate from the community member types above despite
			// the similar words.
			com.dalrilia.remote.prc.collaboration.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPRoleType.GUEST, RoleTypes.Guest);
			com.dalrilia.remote.prc.collaboration.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPRoleType.LEADER, RoleTypes.Leader);
			com.dalrilia.remote.prc.collaboration.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.collaboration.security.XPRoleType.MEMBER, RoleTypes.Member);
	
			// The task assigned-to filter has two pairs: ALL and UNASSIGNED.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType.ALL, TaskAssignedToFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType.UNASSIGNED, TaskAssignedToFilterTypes.Unassigned);

			// Task attributes form six pairs. ASSIGNED_NAME and ORDER appear only here, and
			// DUE_DATE, NAME, START_DATE and STATUS recur in the task list attribute group below
			// under a different XP type.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.ASSIGNED_NAME, TaskAttributes.AssignedName);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.DUE_DATE, TaskAttributes.DueDate);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.NAME, TaskAttributes.Name);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.ORDER, TaskAttributes.Order);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.START_DATE, TaskAttributes.StartDate);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.STATUS, TaskAttributes.Status);
			
			// The task completion filter has four pairs: ALL, PENDING, COMPLETED and OVERDUE. The
			// task list completion filter below uses the same four names, but its constants belong
			// to XPTaskListCompletionFilterType and go to TaskListCompletionFilterTypes.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.ALL, TaskCompletionFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.PENDING, TaskCompletionFilterTypes.Pending);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.COMPLETED, TaskCompletionFilterTypes.Completed);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.OVERDUE, TaskCompletionFilterTypes.Overdue);

			// Task list attributes form four pairs: the task attribute names without ASSIGNED_NAME
			// and ORDER.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.DUE_DATE, TaskListAttributes.DueDate);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.NAME, TaskListAttributes.Name);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.START_DATE, TaskListAttributes.StartDate);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.STATUS, TaskListAttributes.Status);

			// The task list completion filter has four pairs, written in the same order as the
			// task completion filter above.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.ALL, TaskListCompletionFilterTypes.All);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.PENDING, TaskListCompletionFilterTypes.Pending);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.COMPLETED, TaskListCompletionFilterTypes.Completed);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.OVERDUE, TaskListCompletionFilterTypes.Overdue);

			// Task list permissions form ten pairs, the largest permission group. ASSIGN_OWNER,
			// CLAIM_TASK, CREATE_TASKS and UPDATE_STATUS appear in no other permission group.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.ASSIGN_OWNER, TaskListPermissions.AssignOwner);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.ATTACH_LINKS, TaskListPermissions.AttachLinks);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.CLAIM_TASK, TaskListPermissions.ClaimTask);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.COPY, TaskListPermissions.Copy);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.CREATE, TaskListPermissions.Create);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.CREATE_TASKS, TaskListPermissions.CreateTasks);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.DELETE, TaskListPermissions.Delete);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.EDIT, TaskListPermissions.Edit);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.EDIT_SECURITY, TaskListPermissions.EditSecurity);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListPermission.UPDATE_STATUS, TaskListPermissions.UpdateStatus);

			// Task risks form three pairs, written alphabetically as HIGH, LOW and MEDIUM rather
			// than by severity. Each call still pairs by argument, so HIGH goes to TaskRisks.High
			// whatever the line order.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.HIGH, TaskRisks.High);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.LOW, TaskRisks.Low);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskRisk.MEDIUM, TaskRisks.Medium);

			// Task statuses form five pairs, written alphabetically, unlike the progress-ordered
			// project statuses. The lowest task state is PENDING, where the project status group
			// has NOT_STARTED, so the two status enums do not share all their names.
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.COMPLETED, TaskStatuses.Completed);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.FIFTY_PERCENT_COMPLETED, TaskStatuses.FiftyPercentCompleted);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.PENDING, TaskStatuses.Pending);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.SEVENTY_FIVE_PERCENT_COMPLETED, TaskStatuses.SeventyFivePercentCompleted);
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.mapXPToNative(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskStatus.TWENTY_FIVE_PERCENT_COMPLETED, TaskStatuses.TwentyFivePercentCompleted);

		}
	}
}
