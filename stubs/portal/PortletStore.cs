// Stand-in for the portal server's portlets and portlet templates behind PortletAPI: the web
// services templates are made for, the settings of each portlet and template, the community
// settings of each portlet and the communities it is placed in, kept in memory (a portlet or
// template itself is a PortalObject of Store).
using System;
using System.Collections.Generic;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    public static class PortletStore
    {
        public const int Portlet = 0x002B, PortletTemplate = 0x003D, WebService = 0x002F;
        /// <summary>The settings of a portlet or template, by its ID.</summary>
        public static readonly Dictionary<int, Dictionary<string, string>> Settings = new Dictionary<int, Dictionary<string, string>>();
        /// <summary>The settings of a portlet in a community, by (portlet ID, community ID).</summary>
        public static readonly Dictionary<Tuple<int, int>, Dictionary<string, string>> CommunitySettings = new Dictionary<Tuple<int, int>, Dictionary<string, string>>();
        /// <summary>The communities whose pages hold a portlet, by portlet ID.</summary>
        public static readonly Dictionary<int, int[]> Communities = new Dictionary<int, int[]>();

        public static void Seed()
        {
            Store.Add(WebService, 901, "Sales Chart Service", "Charts of the sales figures", 1);
            PortalObject template = Add(PortletTemplate, 911, "Sales Chart", 2, 0, 901, new Dictionary<string, string> { { "ChartType", "bar" } });
            Add(Portlet, 921, "Regional Sales", 2, template.ObjectID, 901, new Dictionary<string, string> { { "ChartType", "pie" } });
            Communities[921] = new[] { 301, 302 };
        }

        /// <summary>Adds a portlet (with the template it was made from) or a template, with its settings.</summary>
        public static PortalObject Add(int classID, int objectID, string name, int alignment, int templateID, int webServiceID, Dictionary<string, string> settings)
        {
            PortalObject o = Store.Add(classID, objectID, name, name, 1);
            o.Props[P.GADGET_ALIGNMENT] = alignment;
            o.Props[P.GADGET_WEBSERVICEID] = webServiceID;
            if (classID == Portlet)
                o.Props[P.GADGET_TEMPLATEID] = templateID;
            Settings[o.ObjectID] = settings;
            return o;
        }

        /// <summary>Applies changed settings: an empty value removes the setting.</summary>
        public static void Merge(Dictionary<string, string> settings, NamedValue[] changes)
        {
            foreach (NamedValue v in changes ?? new NamedValue[0])
                if (string.IsNullOrEmpty(v.value))
                    settings.Remove(v.name);
                else
                    settings[v.name] = v.value;
        }

        public static NamedValue[] ToArray(Dictionary<string, string> settings)
        {
            List<NamedValue> r = new List<NamedValue>();
            foreach (KeyValuePair<string, string> s in settings)
            {
                NamedValue v = new NamedValue();
                v.name = s.Key;
                v.value = s.Value;
                r.Add(v);
            }
            return r.ToArray();
        }
    }
}
