/*
 * Checks content items built from a data entry template holding one property of each value kind.
 * xUnit builds a fresh instance per test, so the constructor makes a new folder, selection list
 * and template each time, and each test's items live in that folder. Items are created against the
 * template, given values through typed setters and checked in; later edits need a check-out, and
 * each check-in makes a version. Reads go through a fresh GetContentItem or folder listing, so
 * stored values, file and image streams included, are compared byte for byte.
 */
using System;
using System.IO;
using System.Linq;
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.PRC.Content;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.Item;
using Dalrilia.Remote.PRC.Content.Property;
using Dalrilia.Remote.PRC.Content.SelectionList;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Content items and their property values (file and image values as DIME attachments) against the portal stand-in.</summary>
    public class ContentItemTests
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor can already
        /// use the administrator's content factory.
        /// </summary>
        private readonly IContentFactory factory = Portal.Admin().GetContentFactory();
        private readonly IContentItemManager items;
        private readonly IFolder folder;
        private readonly IDataEntryTemplate template;

        /// <summary>A fresh folder with a template of every kind of property.</summary>
        public ContentItemTests()
        {
            items = factory.GetContentItemManager();
            IFolderManager folders = factory.GetFolderManager();
            // The GUID suffix makes the folder unique per test, so item names such as "Alpha" can
            // clash only within one test.
            folder = folders.CreateFolder(folders.GetRootFolder(), "Items " + Guid.NewGuid().ToString("N"));
            folder.Store();
            IPropertyManager p = factory.GetPropertyManager();
            // The selection list is stored before the Region property refers to it.
            ISelectionList regions = factory.GetSelectionListManager().CreateSelectionList(folder, "Regions", new[] { "North", "South" });
            regions.Store();
            template = factory.GetDataEntryTemplateManager().CreateDataEntryTemplate(folder, "Article");
            // Eleven properties, which is the count GetAllProperties must return; tests find each
            // one by its first argument.
            foreach (IBaseProperty property in new IBaseProperty[] {
                p.CreateTextLineProperty("Title", "Headline"), p.CreateTextBlockProperty("Body", "Text"),
                p.CreateIntegerProperty("Pages", "Count"), p.CreateDoubleProperty("Price", "Amount"),
                p.CreateBooleanProperty("Draft", "Flag"), p.CreateDateProperty("Due", "When"),
                p.CreateItemReferenceProperty("Related", "One item"), p.CreateItemCollectionProperty("Sources", "Items"),
                p.CreateFileProperty("Attachment", "A file"), p.CreateImageProperty("Picture", "An image"),
                p.CreateSelectionListProperty("Region", "Where", regions) })
                template.AddProperty(property);
            template.Store();
        }

        /// <summary>
        /// Each of the 1000 bytes is i times 7 cut to a byte, so values wrap: i = 37 gives 259,
        /// stored as 3; since 7 and 256 share no factor, every byte value occurs.
        /// </summary>
        private static readonly byte[] FileBytes = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();

        /// <summary>A PNG header of a 3 x 2 image and a few bytes.</summary>
        private static readonly byte[] ImageBytes = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 3, 0, 0, 0, 2, 8, 2, 0, 0, 0 };

        /// <summary>
        /// Sets only Title and checks the new item in, so it starts at version "1" with comment
        /// "Created" and is not checked out.
        /// </summary>
        private IContentItem Stored(string name)
        {
            IContentItem item = items.CreateContentItem(folder, name, template);
            item.SetTextLinePropertyValue(item.GetProperty("Title"), name);
            // A new item is checked in directly; only a stored item needs a check-out first.
            items.CheckInItem(item, "Created");
            return item;
        }

        private static byte[] Bytes(Stream s)
        {
            MemoryStream m = new MemoryStream();
            s.CopyTo(m);
            return m.ToArray();
        }

        [Fact]
        public void ItemKeepsAValueOfEveryKind()
        {
            IContentItem first = Stored("First"), second = Stored("Second");
            IContentItem item = items.CreateContentItem(folder, "Third", template);
            // Given in UTC and compared after ToUniversalTime, so the check does not depend on the
            // kind of the value read back.
            DateTime due = new DateTime(2027, 3, 4, 5, 6, 7, DateTimeKind.Utc);
            item.SetTextLinePropertyValue(item.GetProperty("Title"), "Annual report");
            item.SetTextBlockPropertyValue(item.GetProperty("Body"), "Line one\nLine two");
            item.SetIntegerPropertyValue(item.GetProperty("Pages"), 42);
            item.SetDoublePropertyValue(item.GetProperty("Price"), 9.75);
            item.SetBooleanPropertyValue(item.GetProperty("Draft"), true);
            item.SetDatePropertyValue(item.GetProperty("Due"), due);
            item.SetItemReferencePropertyValue(item.GetProperty("Related"), first);
            // Collection order is kept: Second before First, the reverse of creation.
            item.SetItemCollectionPropertyValue(item.GetProperty("Sources"), new[] { second, first });
            item.SetSelectionListPropertyValue(item.GetProperty("Region"), "South");
            item.SetFilePropertyValue(item.GetProperty("Attachment"), "report.bin", new MemoryStream(FileBytes));
            item.SetImagePropertyValue(item.GetProperty("Picture"), "chart.png", new MemoryStream(ImageBytes));
            items.CheckInItem(item, "First version");

            IContentItem read = items.GetContentItem(item.UUID);
            Assert.Equal(new[] { "Third", folder.UUID, template.UUID }, new[] { read.Name, read.GetContainingFolder().UUID, read.GetDataEntryTemplate().UUID });
            Assert.Equal("Annual report", read.GetTextLinePropertyValue(read.GetProperty("Title")));
            Assert.Equal("Line one\nLine two", read.GetTextBlockPropertyValue(read.GetProperty("Body")));
            Assert.Equal(42, read.GetIntegerPropertyValue(read.GetProperty("Pages")));
            Assert.Equal(9.75, read.GetDoublePropertyValue(read.GetProperty("Price")));
            Assert.True(read.GetBooleanPropertyValue(read.GetProperty("Draft")));
            Assert.Equal(due, read.GetDatePropertyValue(read.GetProperty("Due")).ToUniversalTime());
            Assert.Equal("First", read.GetItemReferencePropertyValue(read.GetProperty("Related")).Name);
            Assert.Equal(new[] { "Second", "First" }, read.GetItemCollectionPropertyValue(read.GetProperty("Sources")).Select(i => i.Name));
            Assert.Equal("South", read.GetSelectionListPropertyValue(read.GetProperty("Region")));
            Assert.Equal("report.bin", read.GetFileName(read.GetProperty("Attachment")));
            Assert.Equal(FileBytes, Bytes(read.GetFilePropertyValue(read.GetProperty("Attachment"))));
            IBaseProperty picture = read.GetProperty("Picture");
            // Width and height are never set, so the 3 and 2 read back are derived from the image
            // bytes.
            Assert.Equal(new object[] { "chart.png", 3, 2 }, new object[] { read.GetImageName(picture), read.GetImageWidth(picture), read.GetImageHeight(picture) });
            Assert.Equal(ImageBytes, Bytes(read.GetImagePropertyValue(picture)));
            Assert.Equal(11, read.GetAllProperties().Length);
        }

        [Fact]
        public void CheckInNeedsACheckOutAndMakesAVersion()
        {
            IContentItem item = Stored("Draft");
            // Version numbers are strings, and a freshly stored item is at "1".
            Assert.Equal(new object[] { "1", "Created", false }, new object[] { item.LatestVersionNumber, item.LastCheckedInVersionComment, item.CheckedOut });
            // A live item is changed only once checked out; checking it in again needs a check-out too.
            Assert.Throws<InvalidOperationException>(() => item.SetTextLinePropertyValue(item.GetProperty("Title"), "Early"));
            Assert.Throws<InvalidOperationException>(() => items.CheckInItem(item, "Not checked out"));

            items.CheckOutItem(item);
            Assert.True(item.CheckedOut);
            // A fresh read sees the item as checked out, so a second check-out is refused.
            Assert.Throws<InvalidOperationException>(() => items.CheckOutItem(items.GetContentItem(item.UUID)));
            item.SetFilePropertyValue(item.GetProperty("Attachment"), "dropped.bin", new MemoryStream(FileBytes));
            items.UndoCheckOutItem(item);
            // Undoing the check-out drops the unsaved file value, so the fresh read has no
            // Attachment value at all.
            Assert.False(items.GetContentItem(item.UUID).HasPropertyValue(item.GetProperty("Attachment")));

            items.CheckOutItem(item);
            item.SetTextLinePropertyValue(item.GetProperty("Title"), "Revised");
            // This check-in follows a check-out and makes version "2" with the new comment and
            // title.
            items.CheckInItem(item, "Second version");
            IContentItem read = items.GetContentItem(item.UUID);
            Assert.Equal(new object[] { "2", "Second version", false, "Revised" },
                new object[] { read.LatestVersionNumber, read.LastCheckedInVersionComment, read.CheckedOut, read.GetTextLinePropertyValue(read.GetProperty("Title")) });
        }

        [Fact]
        public void ItemsAreFoundInTheirFolderUntilRemoved()
        {
            IContentItem a = Stored("Alpha"), b = Stored("Beta");
            Assert.Equal(new[] { "Alpha", "Beta" }, items.GetContentItems(folder).Select(i => i.Name));
            // Both listings give the same two names because every item here uses the one template.
            Assert.Equal(new[] { "Alpha", "Beta" }, items.GetContentItems(folder, template).Select(i => i.Name));
            Assert.Equal(b.UUID, items.GetContentItem(folder, "Beta").UUID);
            // Item names are unique within a folder, so making a second "Alpha" through Stored is
            // refused.
            Assert.Throws<NameAlreadyInUseException>(() => Stored("Alpha"));

            string removed = a.UUID;
            items.RemoveContentItem(a);
            Assert.Equal(new[] { "Beta" }, items.GetContentItems(folder).Select(i => i.Name));
            // A removed item's UUID throws ContentException rather than returning null.
            Assert.Throws<ContentException>(() => items.GetContentItem(removed));
        }

        [Fact]
        public void CopyKeepsTheValuesAndExpiryEndsPublishing()
        {
            IContentItem item = items.CreateContentItem(folder, "Original", template);
            item.SetFilePropertyValue(item.GetProperty("Attachment"), "report.bin", new MemoryStream(FileBytes));
            items.CheckInItem(item, "Created");
            // The copy gets a new UUID but the same file bytes.
            IContentItem copy = items.CopyContentItem(item, "Copy");
            Assert.NotEqual(item.UUID, copy.UUID);
            Assert.Equal(FileBytes, Bytes(copy.GetFilePropertyValue(copy.GetProperty("Attachment"))));

            items.PublishContentItem(copy);
            Assert.True(copy.Published);
            Assert.NotNull(copy.PublishURL);
            items.ExpireContentItem(copy);
            // Expiring a published item also clears Published.
            Assert.Equal(new[] { true, false }, new[] { copy.Expired, copy.Published });
            items.UnexpireContentItem(copy);
            Assert.False(copy.Expired);
        }

        [Fact]
        public void ValueOfTheWrongKindIsRefused()
        {
            IContentItem item = items.CreateContentItem(folder, "Mixed", template);
            // Each typed setter and getter checks the property's kind and throws
            // InvalidCastException on a mismatch, before any check-in.
            Assert.Throws<InvalidCastException>(() => item.SetIntegerPropertyValue(item.GetProperty("Title"), 1));
            Assert.Throws<InvalidCastException>(() => item.SetFilePropertyValue(item.GetProperty("Picture"), "x.bin", new MemoryStream(FileBytes)));
            Assert.Throws<InvalidCastException>(() => item.GetTextLinePropertyValue(item.GetProperty("Pages")));
        }
    }
}
