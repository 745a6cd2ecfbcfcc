/*
 * Checks the XPURL, XPDateTime and XPTimeZone wrappers, comparing each against the .NET value that
 * GetUnderlyingObject exposes.
 */
using System;
using com.dalrilia.openfoundation.internationalization;
using com.dalrilia.openfoundation.util;
using Xunit;

namespace Backend.Tests.Foundation
{
    public class DateUrlTests
    {
        [Fact]
        public void UrlKeepsItsTextAndRefusesWhatIsNoUrl()
        {
            XPURL url = new XPURL("http://127.0.0.1:80/ptapi/");
            // ToString keeps the trailing slash, so appending "services/X" yields exactly one
            // slash.
            Assert.Equal("http://127.0.0.1:80/ptapi/services/X", url.ToString() + "services/X");
            Assert.Equal(80, url.GetUnderlyingObject().Port);
            // Both a relative path and null throw XPMalformedURLException.
            Assert.Throws<XPMalformedURLException>(() => new XPURL("/ptapi/"));
            Assert.Throws<XPMalformedURLException>(() => new XPURL(null));
        }

        [Fact]
        public void DateTimeGivesJavaMillisecondsAndAfterIsStrict()
        {
            DateTime utc = new DateTime(2001, 9, 9, 1, 46, 40, DateTimeKind.Utc);
            XPDateTime d = new XPDateTime(utc);
            // The instant is 10^12 milliseconds after the Unix epoch, so the count starts at the
            // epoch.
            Assert.Equal(1000000000000L, d.GetTimeInMilliSeconds());
            Assert.Equal(utc, d.GetUnderlyingObject());
            // After is strict: an equal instant gives false, and one second later gives true.
            Assert.False(d.After(new XPDateTime(utc)));
            Assert.True(new XPDateTime(utc.AddSeconds(1)).After(d));
        }

        [Fact]
        public void TimeZoneFromZoneNameGivesOffsetInMillisecondsAndUnknownIsUtc()
        {
            XPDateTime summer = new XPDateTime(new DateTime(2020, 7, 1, 12, 0, 0, DateTimeKind.Utc));
            XPTimeZone berlin = XPTimeZone.GetTimeZone("Europe/Berlin");
            // Summer time there is UTC+2, which is 2 × 3,600,000 = 7,200,000 ms.
            Assert.Equal(7200000, berlin.GetUtcOffset(summer));
            Assert.Equal(TimeSpan.FromHours(2), berlin.GetUnderlyingObject().GetUtcOffset(summer.GetUnderlyingObject()));
            // An unknown zone ID gives offset 0 rather than throwing.
            Assert.Equal(0, XPTimeZone.GetTimeZone("No/Such_Zone").GetUtcOffset(summer));
        }
    }
}
