/*
 * Exercises the user and group managers. A login as alice reads her groups and activity rights. An
 * admin session creates groups and changes their members, and alice's group list is read again
 * after each change to show its effect. A fresh Guid in each group name makes the name unique to
 * the run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalrilia.Remote.PRC;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>The current user's groups and activity rights; group creation, membership and deletion.</summary>
    public class UsersAndGroupsTests
    {
        [Fact]
        public void CurrentUserHasTheGroupsAndActivityRightsOfThePortal()
        {
            IUserManager users = Portal.Login("alice", "wonderland").GetUserManager();
            Assert.Equal(new[] { 51, 201 }, users.GetCurrentUserGroups());
            Assert.True(users.CheckCurrentUserActivityRight("urn:activityright:SelfManagement"));
            Assert.False(users.CheckCurrentUserActivityRight("urn:activityright:AccessAdministration"));
            List<object> rights = new List<object>();
            // GetCurrentUserActivityRights returns a non-generic IEnumerator. The loop walks it by
            // hand into a list that Assert.Equal can compare.
            for (IEnumerator e = users.GetCurrentUserActivityRights(); e.MoveNext();)
                rights.Add(e.Current);
            Assert.Equal(new object[] { "urn:activityright:SelfManagement" }, rights);
        }

        [Fact]
        public void GroupIsCreatedGivenAndLosesAMemberAndIsDeleted()
        {
            IUserGroupManager groups = Portal.Admin().GetUserGroupManager();
            IUserManager alice = Portal.Login("alice", "wonderland").GetUserManager();
            // The group is created by the admin session. Alice's groups, fetched from her own
            // session, don't include it yet.
            int group = groups.CreateGroup("Group " + Guid.NewGuid(), "for the test", 1, new int[0], new int[0]);
            Assert.DoesNotContain(group, alice.GetCurrentUserGroups());

            // 200 is alice's user ID, as the session tests show. Adding it makes the group appear
            // the next time her current groups are read.
            groups.AddMemberUsers(group, new[] { 200 });
            Assert.Contains(group, alice.GetCurrentUserGroups());
            groups.RemoveMemberUsers(group, new[] { 200 });
            Assert.DoesNotContain(group, alice.GetCurrentUserGroups());

            groups.DeleteGroups(new[] { group });
            // After deletion, QuerySingleObject answers null for the old group ID.
            Assert.Null(groups.QuerySingleObject(group));
        }

        [Fact]
        public void MemberGroupPassesItsGroupsOnToItsUsers()
        {
            IUserGroupManager groups = Portal.Admin().GetUserGroupManager();
            int parent = groups.CreateGroup("Parent " + Guid.NewGuid(), "", 1, new int[0], new int[0]);
            // Alice belongs to group 201. Making 201 a member of the new parent puts the parent
            // among her groups too, though she was never added to it directly.
            groups.AddMemberGroups(parent, new[] { 201 });
            Assert.Contains(parent, Portal.Login("alice", "wonderland").GetUserManager().GetCurrentUserGroups());
            groups.DeleteGroups(new[] { parent });
        }
    }
}
