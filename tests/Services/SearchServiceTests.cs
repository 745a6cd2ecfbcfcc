/*
 * Sends BasicSearch to the search service and checks the result code, hit count and titles, once
 * for a term that matches two records and once for a term that matches none.
 */
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.Host;
using Xunit;

namespace Backend.Tests.Services
{
    /// <summary>BasicSearch through the hosted SearchService with the sample IRemoteSearch.</summary>
    public class SearchServiceTests
    {
        private const string Ns = "urn:dalrilia-com:Search";
        private static readonly XNamespace Sws = "http://www.dalrilia.com/xmlschemas/sws/";

        [Theory]
        [InlineData("TRAVEL", "Expense policy|Travel booking")]
        [InlineData("zebra", "")]
        public void SearchReturnsTheMatchingRecords(string text, string titles)
        {
            // Skipping 0 records with a maximum of 10 returns both expected result sets in a
            // single page.
            XElement body = new HostSoap("SearchService.asmx").Call(Ns + ".BasicSearch", "<BasicSearch xmlns=\"" + Ns + "\"><SearchString>" + text
                + "</SearchString><NumberToSkip>0</NumberToSkip><MaximumReturn>10</MaximumReturn><UserPreferences/><UserInfo/>"
                + "<UserID>1</UserID><FederatedPortalID>0</FederatedPortalID><Settings/></BasicSearch>");
            // The result element is located as the parent of TotalNumberOfHits, so the test
            // doesn't rely on the wrapper element names.
            XElement result = body.Descendants(Sws + "TotalNumberOfHits").Single().Parent;
            Assert.Equal("0", result.Element(Sws + "ResultCode").Value);
            // An empty titles string means no hits. Splitting "" would yield one empty title,
            // which is why that case is handled separately.
            string[] expected = titles == "" ? new string[0] : titles.Split('|');
            Assert.Equal(expected.Length.ToString(), result.Element(Sws + "TotalNumberOfHits").Value);
            Assert.Equal(expected, result.Descendants(Sws + "title").Select(t => t.Value));
        }
    }
}
