/*
 * Each test gets its own new folder under the content root, made in the constructor, because xUnit
 * builds a new instance for every test. The tests create data entry templates, presentation
 * templates and selection lists in that folder, store them, and then read them back through the
 * managers of the content factory. Reading back by UUID, by name and by folder listing checks what
 * was persisted, not the objects still held in memory. Because no other test writes to the folder,
 * assertions built on Single and Empty can count exactly what the test itself made.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC.Content;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.PresentationTemplate;
using Dalrilia.Remote.PRC.Content.Property;
using Dalrilia.Remote.PRC.Content.SelectionList;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Data entry templates, presentation templates and selection lists through the session's content factory.</summary>
    public class ContentTemplateTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the content factory from this
        /// administrator session is ready when the constructor asks it for the folder manager.
        /// </summary>
        private readonly IContentFactory content = Portal.Admin().GetContentFactory();
        private readonly IFolder folder;

        public ContentTemplateTests()
        {
            IFolderManager folders = content.GetFolderManager();
            // The folder name is "T" plus a GUID in "N" format (32 hex digits, no hyphens), so the
            // name is unique to this instance and no name clash can come from another test or run.
            folder = folders.CreateFolder(folders.GetRootFolder(), "T" + Guid.NewGuid().ToString("N"));
            folder.Store();
        }

        [Fact]
        public void DataEntryTemplateWithPropertiesIsStoredReadByIdAndNameListedAndRemoved()
        {
            // The list is stored before the property that refers to it is built, so the UUID read
            // back through the property can be compared with a persisted list.
            ISelectionList colours = content.GetSelectionListManager().CreateSelectionList(folder, "Colours", new[] { "red", "green" });
            colours.Store();
            IPropertyManager properties = content.GetPropertyManager();
            IDataEntryTemplateManager templates = content.GetDataEntryTemplateManager();
            // Properties are added in a fixed order before Store, and GetAllProperties is expected
            // to return them in that same order: Title, Count, Colour.
            IDataEntryTemplate det = templates.CreateDataEntryTemplate(folder, "Article");
            det.AddProperty(properties.CreateTextLineProperty("Title", "Headline"));
            det.AddProperty(properties.CreateIntegerProperty("Count", "Copies"));
            det.AddProperty(properties.CreateSelectionListProperty("Colour", "Cover", colours));
            det.Store();

            // The template is fetched again by UUID instead of reusing det, so every assertion
            // that follows checks the stored copy.
            IDataEntryTemplate byId = templates.GetDataEntryTemplate(det.UUID);
            Assert.Equal(new[] { "Title", "Count", "Colour" }, byId.GetAllProperties().Select(p => p.Name));
            // Each property keeps its concrete kind through the round trip, so "Count" comes back
            // as an integer property, not a generic one.
            Assert.IsAssignableFrom<IIntegerProperty>(byId.GetProperty("Count"));
            Assert.Equal("Headline", byId.GetProperty("Title").Description);
            // The selection-list property reads back a reference to the list; the two are compared
            // by UUID, because object identity is not kept across a read.
            Assert.Equal(colours.UUID, ((ISelectionListProperty)byId.GetProperty("Colour")).GetSelectionList().UUID);
            Assert.Equal(det.UUID, templates.GetDataEntryTemplate(folder, "Article").UUID);
            // A name that is not in the folder gives null rather than an exception.
            Assert.Null(templates.GetDataEntryTemplate(folder, "Missing"));
            // Single also proves the folder holds exactly one data entry template, which holds
            // because the folder is new to this test.
            Assert.Equal(det.UUID, templates.GetDataEntryTemplates(folder).Single().UUID);

            // After removal, a lookup by UUID gives null and the folder listing is empty.
            templates.RemoveDataEntryTemplate(det);
            Assert.Null(templates.GetDataEntryTemplate(byId.UUID));
            Assert.Empty(templates.GetDataEntryTemplates(folder));
        }

        [Fact]
        public void PresentationTemplateIsValidatedPublishedPreviewedExpiredAndUnexpired()
        {
            IPublishablePresentationTemplateManager templates = content.GetPublishablePresentationTemplateManager();
            // The template text places a pcs:value element inside an h1. ValidateTemplateText
            // returns a collection of problems instead of throwing.
            IPresentationTemplate pt = templates.CreatePresentationTemplate(folder, "Page", "<h1><pcs:value expr=\"Title\"></pcs:value></h1>");
            pt.Store();
            Assert.Equal(pt.UUID, templates.GetPresentationTemplates(folder).Single().UUID);
            Assert.Empty(templates.ValidateTemplateText(pt, pt.TemplateText));
            // This text lacks the closing pcs:value tag and gives exactly one problem, while the
            // stored text gives none.
            Assert.Single(templates.ValidateTemplateText(pt, "<h1><pcs:value expr=\"Title\"></h1>"));
            // A template not attached to a data entry template can be published, and a new one has
            // no last published date yet.
            Assert.True(pt.Publishable);
            Assert.False(pt.HasLastPublishedDate());

            templates.PublishPresentationTemplate(pt);
            Assert.True(pt.Published);
            // The publisher is recorded as user 1, the ID this test expects for the administrator
            // session.
            Assert.Equal(1, pt.LastPublishedUserID);
            // The publish URL ends with the template name plus ".html".
            Assert.EndsWith("/Page.html", pt.PublishURL);
            templates.PreviewPresentationTemplate(pt);
            Assert.NotNull(pt.PreviewURL);
            // Expiring clears Published and unexpiring sets it again. The Expired flag is checked
            // on a fresh read, Published on pt itself.
            templates.ExpirePresentationTemplate(pt);
            Assert.True(pt.Expired);
            Assert.False(pt.Published);
            templates.UnexpirePresentationTemplate(pt);
            Assert.False(templates.GetPresentationTemplate(pt.UUID).Expired);
            Assert.True(pt.Published);

            // The UUID is kept in a local so the lookup after removal can still use it.
            string uuid = pt.UUID;
            templates.RemovePresentationTemplate(pt);
            Assert.Null(templates.GetPresentationTemplate(uuid));
        }

        [Fact]
        public void TemplateAttachedToADataEntryTemplateIsNotPublishedAndNamesAreUniqueInAFolder()
        {
            IPublishablePresentationTemplateManager pts = content.GetPublishablePresentationTemplateManager();
            IPresentationTemplate pt = pts.CreatePresentationTemplate(folder, "Item view", "<p/>");
            pt.Store();
            IDataEntryTemplateManager dets = content.GetDataEntryTemplateManager();
            IDataEntryTemplate det = dets.CreateDataEntryTemplate(folder, "Item");
            // The presentation template is attached before det is stored, and after that the link
            // can be seen from the presentation template's side.
            det.AttachPresentationTemplate(pt);
            det.Store();

            Assert.Equal(det.UUID, pt.GetAttachedDataEntryTemplate().UUID);
            // An attached template is not publishable, and asking to publish it throws
            // InvalidOperationException.
            Assert.False(pt.Publishable);
            Assert.Throws<InvalidOperationException>(() => pts.PublishPresentationTemplate(pt));
            // Creating a second "Item" in the same folder succeeds, but storing it throws
            // NameAlreadyInUseException.
            Assert.Throws<NameAlreadyInUseException>(() => dets.CreateDataEntryTemplate(folder, "Item").Store());
        }

        [Fact]
        public void SelectionListWithValuesIsStoredReadBackAndRemoved()
        {
            ISelectionListManager lists = content.GetSelectionListManager();
            // "M" is given twice. Reading back gives S, M, L, so the duplicate is dropped and the
            // order of first occurrence is kept.
            ISelectionList sizes = lists.CreateSelectionList(folder, "Sizes", new[] { "S", "M", "L", "M" });
            sizes.Store();

            ISelectionList read = lists.GetSelectionList(sizes.UUID);
            Assert.Equal("Sizes", read.Name);
            Assert.Equal(new[] { "S", "M", "L" }, read.GetValues());
            // The list knows its containing folder, which is compared by UUID.
            Assert.Equal(folder.UUID, read.GetContainingFolder().UUID);
            Assert.Equal(sizes.UUID, lists.GetSelectionLists(folder).Single().UUID);

            lists.RemoveSelectionList(sizes);
            Assert.Null(lists.GetSelectionList(read.UUID));
        }
    }
}
