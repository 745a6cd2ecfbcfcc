/*
 * These tests read fixed objects through managers from an administrator session: community 301 and
 * its pages and subcommunities, a user found by a name filter, the ACL of community 303, and job
 * 602. They also read My Pages through a session of another user. Names turns a query's rows into
 * names in row order.
 */
using Dalrilia.Remote.PRC;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Communities, object queries, UUID lookups, ACLs, jobs and My Pages through the session.</summary>
    public class ObjectsTests
    {
        /// <summary>
        /// Reads rows 0 to GetRowCount()-1 in order. A query with no rows gives an empty array.
        /// </summary>
        private static string[] Names(IObjectQuery query)
        {
            string[] names = new string[query.GetRowCount()];
            for (int i = 0; i < names.Length; i++)
                names[i] = query.GetRow(i).GetName();
            return names;
        }

        [Fact]
        public void CommunityHasItsPagesAndSubCommunities()
        {
            ICommunityManager communities = Portal.Admin().GetCommunityManager();
            // Community 301 lists its pages in this order, and it has the two Sales
            // subcommunities.
            Assert.Equal(new[] { "Welcome", "News" }, Names(communities.GetCommunityPages(301)));
            Assert.True(communities.IsSubCommunitiesPresent(301));
            Assert.Equal(new[] { "Sales East", "Sales West" }, Names(communities.GetSubCommunities(301)));
            // 302 reports 301 as its parent and has no subcommunities of its own.
            Assert.Equal(301, communities.GetCommunityParentId(302));
            Assert.False(communities.IsSubCommunitiesPresent(302));
        }

        [Fact]
        public void FilteredQueryFindsTheUserWhoseUuidLeadsBackToIt()
        {
            IObjectManager users = Portal.Admin().GetObjectManager(ObjectClass.User);
            // Sorted by name ascending, asking for the ID and name columns, and filtered by name
            // Contains "LIC". The one match is a lowercase name, so Contains ignores case.
            IObjectQuery query = users.QueryObjects(-1, 0, -1, ObjectProperty.Name, true,
                new[] { ObjectProperty.ObjectID, ObjectProperty.Name },
                new QueryFilter[] { new StringQueryFilter(ObjectProperty.Name, Operator.Contains, "LIC") });
            Assert.Equal(new[] { "alice" }, Names(query));
            // UUID round trip: the row's ID gives a UUID, and looking that UUID up gives ID 200
            // back.
            string uuid = users.LookupUUID(query.GetRow(0).GetID());
            Assert.Equal(200, users.LookupObjectID(uuid));
            // Extended data is read by field name from user 200.
            Assert.Equal("alice@example.org", users.QueryExtendedData(200).GetStringValue("Email"));
        }

        [Fact]
        public void AclEntryAddedIsReadBackAndRemoved()
        {
            IObjectManager communities = Portal.Admin().GetObjectManager(ObjectClass.Community);
            // The ACL is fetched, given a user entry and written back, and a fresh query confirms
            // EDIT.
            IACL acl = communities.QueryACL(303);
            acl.AddUserEntry(200, AccessLevel.EDIT);
            communities.UpdateACL(303, acl);
            Assert.Equal(AccessLevel.EDIT, communities.QueryACL(303).GetUserEntry(200).GetAccessLevel());

            // A fresh ACL is fetched before the removal, so the edit starts from the stored state.
            // After removal the entry reads as null.
            acl = communities.QueryACL(303);
            acl.RemoveUserEntry(200);
            communities.UpdateACL(303, acl);
            Assert.Null(communities.QueryACL(303).GetUserEntry(200));
        }

        [Fact]
        public void JobStartsEachTimeItIsAsked()
        {
            IJobManager jobs = Portal.Admin().GetJobManager();
            // StartJob returns the job's run count. The second start is compared with the first
            // plus one, so the test does not depend on runs made earlier.
            int runs = jobs.StartJob(602);
            Assert.Equal(runs + 1, jobs.StartJob(602));
        }

        [Fact]
        public void MyPagesAreThoseOfTheGivenUser()
        {
            // This session is logged in as a user who is not the administrator, and the two pages
            // expected belong to that user.
            IMyPagesManager myPages = Portal.Login("alice", "wonderland").GetMyPagesManager();
            Assert.Equal(new[] { "My Home", "Research" }, Names(myPages.GetMyPages(1)));
        }
    }
}
