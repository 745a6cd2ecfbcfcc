/*
 * Checks that XPBuilder.LoadDocument validates a file against a DTD given as a string, and that
 * XPInputStream.Read returns byte counts, then -1.
 */
using System;
using System.IO;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.xml.dom;
using Xunit;

namespace Backend.Tests.Foundation
{
    public class XmlIoTests
    {
        /// <summary>
        /// m holds one or more s, and each s is empty with a required name attribute.
        /// </summary>
        private const string Dtd = "<!DOCTYPE m [<!ELEMENT m (s+)><!ELEMENT s EMPTY><!ATTLIST s name CDATA #REQUIRED>]>";

        [Fact]
        public void LoadDocumentValidatesAgainstTheGivenDtd()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<m>\n <s name=\"a\"/>\n</m>");
                XPElement root = XPBuilder.LoadDocument(file, Dtd, true).GetDocumentElement();
                // Item(0) is the s element even though a newline and space come before it in the
                // file.
                XPNode s = root.GetChildNodes().Item(0);
                Assert.IsType<XPElement>(s);
                Assert.Equal("a", s.GetAttributes().GetNamedItem("name").GetNodeValue());
                // This s lacks the required name attribute, so validation throws XPParseException.
                File.WriteAllText(file, "<m><s/></m>");
                Assert.Throws<XPParseException>(() => XPBuilder.LoadDocument(file, Dtd, true));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReadGivesMinusOneAtTheEnd()
        {
            XPInputStream s = new XPInputStream(new MemoryStream(new byte[] { 1, 2, 3 }));
            byte[] buf = new byte[2];
            // Three bytes into a two-byte buffer give 2, then 1, then -1 at the end rather than 0.
            Assert.Equal(2, s.Read(buf));
            Assert.Equal(1, s.Read(buf));
            Assert.Equal(-1, s.Read(buf));
        }
    }
}
