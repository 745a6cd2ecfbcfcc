/*
 * Login and Search are shared helpers that MigrationTests also uses. Search builds a portal search
 * request set to communities ordered by name, lets the caller's delegate change it, executes it,
 * and returns the results along with the response. The tests cover the fields of a search hit, AND
 * and OR filter clauses, limits by document and admin folder, and searches that match nothing or
 * have no query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Backend.Tests.Host;
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.PRC.Search;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Portal search through the session's search factory against the portal stand-in.</summary>
    public class SearchTests
    {
        internal static IRemoteSession Login()
        {
            // The path is appended straight to HostSoap.BaseUrl, so that base must end with "/".
            return RemoteSessionFactory.GetExplicitLoginContext(new Uri(HostSoap.BaseUrl + "portal/QueryInterfaceAPI.asmx"), "administrator", "admin");
        }

        /// <summary>Runs a request for communities, ordered by name, and gives back the results.</summary>
        internal static List<IPortalSearchResult> Search(ISearchFactory factory, Action<IPortalSearchRequest> query, out ISearchResponse response)
        {
            // The defaults are set before the delegate runs, so the delegate can replace them, as
            // the folder test does with document types.
            IPortalSearchRequest request = factory.CreatePortalSearchRequest();
            request.SetObjectTypesToSearch(new[] { ObjectClass.Community });
            request.SetResultsOrderBy(DalriliaField.NAME);
            query(request);
            // The response goes out through the out parameter, so callers can read GetTotalCount
            // along with the list.
            response = request.Execute();
            List<IPortalSearchResult> results = new List<IPortalSearchResult>();
            // The result set gives a non-generic IEnumerator, so each item is cast; an item that
            // is not a portal search result would throw InvalidCastException.
            for (IEnumerator e = response.GetResultSet().GetResults(); e.MoveNext();)
                results.Add((IPortalSearchResult)e.Current);
            return results;
        }

        [Fact]
        public void SearchByTextGivesTheResultFields()
        {
            ISearchResponse response;
            // "east" matches only Sales East, which Single and a total count of 1 both confirm.
            IPortalSearchResult hit = Search(Login().GetSearchFactory(), r => r.SetQuery("east"), out response).Single();
            Assert.Equal(1, response.GetTotalCount());
            Assert.Equal("Sales East", hit.GetName());
            Assert.Equal("Eastern region", hit.GetExcerpt());
            Assert.Equal(302, hit.GetObjectID());
            // The class ID is compared with the enum value cast to int.
            Assert.Equal((int)ObjectClass.Community, hit.GetClassID());
            Assert.IsType<DateTime>(hit.GetCreated());
        }

        [Fact]
        public void FilterClausesJoinStatementsByAndOrOr()
        {
            ISearchFactory factory = Login().GetSearchFactory();
            // AND needs both statements: name contains "sales" and ID greater than 301. That drops
            // Sales Community, which the OR query shows does exist.
            IFilterClause and = factory.CreateAndFilterClause();
            and.AddStatement(DalriliaField.NAME, Operator.Contains, "sales");
            and.AddStatement(PortalField.OBJECT_ID, Operator.GreaterThan, 301);
            // OR matches either exact name, and the results still come back ordered by name.
            IFilterClause or = factory.CreateOrFilterClause();
            or.AddStatement(DalriliaField.NAME, Operator.Equals, "Sales Community");
            or.AddStatement(DalriliaField.NAME, Operator.Equals, "Sales West");
            ISearchResponse response;
            Assert.Equal(new[] { "Sales East", "Sales West" }, Search(factory, r => r.SetQuery(and), out response).Select(h => h.GetName()));
            Assert.Equal(new[] { "Sales Community", "Sales West" }, Search(factory, r => r.SetQuery(or), out response).Select(h => h.GetName()));
        }

        [Fact]
        public void FolderLimitsKeepOutObjectsOfOtherFolders()
        {
            IRemoteSession session = Login();
            string word = "W" + Guid.NewGuid().ToString("N");
            IWebLinkDocument link = session.GetDocumentManager().CreateWebLinkDocument(702, 101, "http://127.0.0.1/" + word + "/");
            link.SetOverrideName("Report " + word);
            int id = link.Save();
            // hits returns the total count of a search narrowed to documents in one folder, with
            // or without subfolders. The delegate replaces the community type that Search sets.
            Func<int, bool, int> hits = (folder, subfolders) =>
            {
                ISearchResponse response;
                Search(session.GetSearchFactory(), r =>
                {
                    r.SetQuery(word);
                    r.SetObjectTypesToSearch(new[] { ObjectClass.Document });
                    // Trace for a document in 702, a child of 701: 702 gives 1; 703 with
                    // subfolders gives 0; 701 without subfolders gives 0; 701 with subfolders
                    // gives 1.
                    r.SetDocFoldersToSearch(new[] { folder }, subfolders);
                }, out response);
                return response.GetTotalCount();
            };
            Assert.Equal(1, hits(702, false));
            Assert.Equal(0, hits(703, true));
            Assert.Equal(0, hits(701, false));
            Assert.Equal(1, hits(701, true));
            // The test document is removed before the community checks, which do not need it.
            session.GetDocumentManager().RemoveDocuments(new[] { id });

            // Communities lie in administrative folder 1.
            ISearchResponse communities;
            // Sales East is found in admin folder 1 without subfolders, but folder 2 finds nothing
            // even with subfolders.
            Assert.Single(Search(session.GetSearchFactory(), r => { r.SetQuery("east"); r.SetAdminFoldersToSearch(new[] { 1 }, false); }, out communities));
            Assert.Empty(Search(session.GetSearchFactory(), r => { r.SetQuery("east"); r.SetAdminFoldersToSearch(new[] { 2 }, true); }, out communities));
        }

        [Fact]
        public void SearchMatchingNothingIsEmptyAndOneWithoutQueryIsRefused()
        {
            ISearchFactory factory = Login().GetSearchFactory();
            ISearchResponse response;
            // A query that matches nothing gives an empty list and a total count of 0, not an
            // error.
            Assert.Empty(Search(factory, r => r.SetQuery("zebra"), out response));
            Assert.Equal(0, response.GetTotalCount());
            // A request executed without a query throws InvalidOperationException. The bare
            // request also has no object types set, since it bypasses the Search helper.
            Assert.Throws<InvalidOperationException>(() => factory.CreatePortalSearchRequest().Execute());
        }
    }
}
