/*
 * Checks three helpers: user ID parsing from login tokens, a named-value map with duplicate keys
 * and an enumerator that reads the map live, and a round trip through the CSP header codec.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;
using Dalrilia.Remote.Util;
using Xunit;

namespace Backend.Tests.Foundation
{
    public class CoreTests
    {
        [Fact]
        public void LoginTokenUserIdIsTheTextBeforeThePipe()
        {
            // The digits before the first pipe give 42. Non-numeric or empty text there throws.
            Assert.Equal(42, LoginTokenUtil.extractUserID("42|prov|0|h"));
            Assert.Throws<XPIllegalArgumentException>(() => LoginTokenUtil.extractUserID("x4|prov"));
            Assert.Throws<XPIllegalArgumentException>(() => LoginTokenUtil.extractUserID("|prov"));
        }

        [Fact]
        public void HashtableEnumeratesLiveAndNamedValueMapKeepsLastValue()
        {
            // Key "a" appears twice. The later "2" wins, so the map holds two entries.
            XPNamedValueMap map = new XPNamedValueMap(new[] { new XPNamedValue("a", "1"), new XPNamedValue("a", "2"), new XPNamedValue("b", "3") });
            Assert.Equal("2", map.get("a"));
            Assert.Equal("none", map.get("c", "none"));
            Assert.Equal(2, map.toArray().Length);
            IXPDictionaryEnumerator en = map.GetEnumerator();
            Assert.True(en.MoveNext());
            // Adding an entry after the enumerator exists makes its next MoveNext throw.
            map.PutElement("c", "4");
            Assert.Throws<InvalidOperationException>(() => en.MoveNext());
        }

        [Fact]
        public void HeaderCodingRoundTrips()
        {
            string text = "Grüße, 1+1=2 %u & more";
            string encoded = CSPCodec.Encode(text);
            // Encoded text uses only letters, digits and %u followed by four lowercase hex digits.
            Assert.Matches("^([A-Za-z0-9]|%u[0-9a-f]{4})+$", encoded);
            Assert.Equal(text, CSPCodec.Decode(encoded));
            // Decode also accepts %41 as 'A' and '+' as a space.
            Assert.Equal("A b", CSPCodec.Decode("%41+b"));
        }
    }
}
