// Stand-in for the portal's PortletAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.PortletAPIService calls it): creates, updates and deletes the
// portlets and portlet templates of PortletStore, their settings and community settings, and
// builds gateway links ("<portal>/gateway/<class>/<object>/<community>/<URL>").
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "PortletAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/PortletAPI.wsdl")]
    [SoapInclude(typeof(NamedValue))]
    public class PortletAPI : WebService
    {
        private const string Ns = "urn:dalrilia-com:PortletAPI";

        /// <summary>A portlet starts with its template's web service and settings, then the given settings.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".createPortlet", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createPortletReturn")]
        public int createPortlet(string sLoginToken, int nFolderID, string sName, string sDesc, int nAlign, int nTemplateID, NamedValue[] nvAdminSettings)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject template = Store.Find(PortletStore.PortletTemplate, nTemplateID);
                Dictionary<string, string> settings = new Dictionary<string, string>(PortletStore.Settings[nTemplateID]);
                PortletStore.Merge(settings, nvAdminSettings);
                PortalObject o = PortletStore.Add(PortletStore.Portlet, 0, sName, nAlign, nTemplateID, (int)template.Props[P.GADGET_WEBSERVICEID], settings);
                Describe(o, sName, sDesc, nFolderID);
                return o.ObjectID;
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".createPortletTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createPortletTemplateReturn")]
        public int createPortletTemplate(string sLoginToken, int nFolderID, string sName, string sDesc, int nAlign, int nWebServiceID, NamedValue[] nvAdminSettings)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                Store.Find(PortletStore.WebService, nWebServiceID);
                Dictionary<string, string> settings = new Dictionary<string, string>();
                PortletStore.Merge(settings, nvAdminSettings);
                PortalObject o = PortletStore.Add(PortletStore.PortletTemplate, 0, sName, nAlign, 0, nWebServiceID, settings);
                Describe(o, sName, sDesc, nFolderID);
                return o.ObjectID;
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".updatePortlet", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void updatePortlet(string sLoginToken, int nPortletID, string sName, string sDesc, int nAlign, NamedValue[] nvAdminSettings)
        {
            Update(sLoginToken, PortletStore.Portlet, nPortletID, sName, sDesc, nAlign, nvAdminSettings);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".updatePortletTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void updatePortletTemplate(string sLoginToken, int nTemplateID, string sName, string sDesc, int nAlign, NamedValue[] nvAdminSettings)
        {
            Update(sLoginToken, PortletStore.PortletTemplate, nTemplateID, sName, sDesc, nAlign, nvAdminSettings);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".readPortletSettings", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("readPortletSettingsReturn")]
        public NamedValue[] readPortletSettings(string sLoginToken, int nPortletID)
        {
            return Read(sLoginToken, PortletStore.Portlet, nPortletID);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".readPortletTemplateSettings", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("readPortletTemplateSettingsReturn")]
        public NamedValue[] readPortletTemplateSettings(string sLoginToken, int nTemplateID)
        {
            return Read(sLoginToken, PortletStore.PortletTemplate, nTemplateID);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".deletePortlet", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void deletePortlet(string sLoginToken, int nPortletID)
        {
            Delete(sLoginToken, PortletStore.Portlet, nPortletID);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".deletePortletTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void deletePortletTemplate(string sLoginToken, int nTemplateID)
        {
            Delete(sLoginToken, PortletStore.PortletTemplate, nTemplateID);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".readCommunitySettings", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("readCommunitySettingsReturn")]
        public NamedValue[] readCommunitySettings(string sLoginToken, int nPortletID, int nCommunityID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                Store.Find(PortletStore.Portlet, nPortletID);
                Store.Find(Store.Community, nCommunityID);
                Dictionary<string, string> settings;
                return PortletStore.ToArray(PortletStore.CommunitySettings.TryGetValue(Tuple.Create(nPortletID, nCommunityID), out settings) ? settings : new Dictionary<string, string>());
            }
        }

        /// <summary>The settings given replace all the portlet's settings in the community.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".updateCommunitySettings", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void updateCommunitySettings(string sLoginToken, int nPortletID, int nCommunityID, NamedValue[] aCommunitySettings)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                Store.Find(PortletStore.Portlet, nPortletID);
                Store.Find(Store.Community, nCommunityID);
                Dictionary<string, string> settings = new Dictionary<string, string>();
                PortletStore.Merge(settings, aCommunitySettings);
                PortletStore.CommunitySettings[Tuple.Create(nPortletID, nCommunityID)] = settings;
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".buildGatewayLink", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("buildGatewayLinkReturn")]
        public string buildGatewayLink(string sLoginToken, int nObjectID, int nClassID, int nCommunityID, string sURL)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                // The client sends the portlet class for a portlet template as well.
                if (nClassID != PortletStore.Portlet || !Store.Objects.Exists(o => o.ClassID == PortletStore.PortletTemplate && o.ObjectID == nObjectID))
                    Store.Find(nClassID, nObjectID);
                string portal = Context.Request.Url.GetLeftPart(UriPartial.Authority) + Context.Request.ApplicationPath.TrimEnd('/');
                return portal + "/gateway/" + nClassID + "/" + nObjectID + "/" + nCommunityID + "/" + sURL;
            }
        }

        private static void Describe(PortalObject o, string name, string description, int folderID)
        {
            o.Props[P.NAME] = name;
            o.Props[P.DESCRIPTION] = description;
            o.Props[P.FOLDERID] = folderID;
            o.Props[P.LASTMODIFIED] = DateTime.UtcNow;
        }

        private static void Update(string token, int classID, int objectID, string name, string description, int alignment, NamedValue[] changes)
        {
            lock (Store.Lock)
            {
                Store.UserOf(token);
                PortalObject o = Store.Find(classID, objectID);
                Describe(o, name, description, (int)o.Props[P.FOLDERID]);
                o.Props[P.GADGET_ALIGNMENT] = alignment;
                PortletStore.Merge(PortletStore.Settings[objectID], changes);
            }
        }

        private static NamedValue[] Read(string token, int classID, int objectID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(token);
                Store.Find(classID, objectID);
                return PortletStore.ToArray(PortletStore.Settings[objectID]);
            }
        }

        private static void Delete(string token, int classID, int objectID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(token);
                Store.Objects.Remove(Store.Find(classID, objectID));
                PortletStore.Settings.Remove(objectID);
                PortletStore.Communities.Remove(objectID);
            }
        }
    }
}
