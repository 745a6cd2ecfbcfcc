/*
 * These tests create portlets and portlet templates from the fixed web service 901 and template
 * 911, save them, and read them back by the ID that Save returns. They then change or remove
 * settings, save again, and finally delete. After deletion a get throws NoSuchObjectException,
 * while deleting an unknown ID throws PortalException. Gateway links are checked only by their
 * trailing path.
 */
using Dalrilia.Remote.PRC;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Portlets and portlet templates through the session (the stand-in's web service 901,
    /// its template 911 with the setting ChartType=bar, and portlet 921 on communities 301 and 302).</summary>
    public class PortletTests
    {
        [Fact]
        public void PortletFromTemplateKeepsItsSettingsAndCommunitySettings()
        {
            IPortletManager portlets = Portal.Admin().GetPortletManager();
            // Built from template 911, the portlet takes on the template's web service 901 and its
            // ChartType=bar setting, as the read-back shows.
            IPortlet portlet = portlets.CreatePortletInstance(1, 911);
            portlet.SetName("East Sales");
            portlet.SetAlignment(Alignment.Narrow);
            // A value holding "&" and spaces reads back unchanged, so settings survive the round
            // trip.
            portlet.AddAdminSetting("Region", "East & North");
            // Save returns the new portlet's ID, and every later read and delete uses it.
            int id = portlet.Save();

            portlet = portlets.GetPortletInstance(id);
            Assert.Equal("East Sales", portlet.GetName());
            Assert.Equal(Alignment.Narrow, portlet.GetAlignment());
            Assert.Equal(911, portlet.GetTemplateID());
            Assert.Equal(901, portlet.GetWebServiceID());
            Assert.Equal("bar", portlet.GetAdminSetting("ChartType"));
            Assert.Equal("East & North", portlet.GetAdminSetting("Region"));

            // Adding a key that already exists replaces its value, overriding the template's "bar"
            // with "line" on this portlet.
            portlet.AddAdminSetting("ChartType", "line");
            // Community settings are keyed by both community ID and name, separate from admin
            // settings.
            portlet.AddCommunityPortletSetting(301, "Quarter", "Q3");
            portlet.Save();
            portlet = portlets.GetPortletInstance(id);
            Assert.Equal("line", portlet.GetAdminSetting("ChartType"));
            Assert.Equal("Q3", portlet.GetCommunityPortletSetting(301, "Quarter"));
            // The link ends with "/gateway/43/", then the portlet ID, the community ID and the
            // page name.
            Assert.EndsWith("/gateway/43/" + id + "/301/chart.aspx", portlet.CreateGatewayLink(301, "chart.aspx"));

            portlets.DeletePortlet(id);
            // After deletion, a get throws instead of returning null.
            Assert.Throws<NoSuchObjectException>(() => portlets.GetPortletInstance(id));
        }

        [Fact]
        public void PortletIsOnTheCommunitiesItIsPlacedIn()
        {
            // Portlet 921 reports its communities in the order 301, 302.
            Assert.Equal(new[] { 301, 302 }, Portal.Admin().GetPortletManager().GetPortletInstance(921).QueryContainingCommunities());
        }

        [Fact]
        public void TemplateSettingRemovedIsGone()
        {
            IPortletTemplateManager templates = Portal.Admin().GetPortletTemplateManager();
            // The template is created directly on web service 901.
            IPortletTemplate template = templates.CreatePortletTemplate(1, 901);
            template.SetName("Sales Table");
            template.SetAlignment(Alignment.Wide);
            template.AddAdminSetting("Rows", "20");
            int id = template.Save();

            template = templates.GetPortletTemplate(id);
            Assert.Equal("Sales Table", template.GetName());
            Assert.Equal(Alignment.Wide, template.GetAlignment());
            Assert.Equal("20", template.GetAdminSetting("Rows"));
            // Template links use the same layout, with the template ID in place of a portlet ID.
            Assert.EndsWith("/gateway/43/" + id + "/301/table.aspx", template.CreateGatewayLink(301, "table.aspx"));
            // The removal takes effect only after Save, and the next read gives null for "Rows".
            template.RemoveAdminSetting("Rows");
            template.Save();
            Assert.Null(templates.GetPortletTemplate(id).GetAdminSetting("Rows"));

            templates.DeletePortletTemplate(id);
            Assert.Throws<NoSuchObjectException>(() => templates.GetPortletTemplate(id));
        }

        [Fact]
        public void UnknownPortletIsRefusedByThePortal()
        {
            // Deleting an ID that does not exist raises PortalException from the portal.
            Assert.Throws<PortalException>(() => Portal.Admin().GetPortletManager().DeletePortlet(99999));
        }
    }
}
