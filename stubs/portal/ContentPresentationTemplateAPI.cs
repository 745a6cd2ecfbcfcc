// Stand-in for the content server's ContentPresentationTemplateAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate
// .ContentPresentationTemplateAPI calls it, at services/ContentPresentationTemplateAPI): the
// presentation templates of ContentTemplateStore, the check of their tags, and their publishing
// state (the preview and publish URLs name where the portal would serve them; nothing serves them).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate;
using T = PortalStandIn.ContentTemplateStore;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentPresentationTemplateAPISoapBinding", Namespace = Ns)]
    public class ContentPresentationTemplateAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("storePresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storePresentationTemplateReturn")]
        public PresentationTemplate storePresentationTemplate(string in0, PresentationTemplate in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                if (in1 == null || in1.name == null || in1.templateText == null)
                    throw Store.Fault("NullPointerException", "The presentation template, its name or its text is null.");
                ContentStore.Folder(in1.containingFolderUUID);
                PresentationTemplate old = in1.uuid == null ? new PresentationTemplate() : T.Existing(T.PresentationTemplates, in1.uuid);
                if (in1.uuid == null)
                {
                    in1.uuid = ContentStore.NewUuid();
                    old.lastPublishedUserID = -1;
                }
                T.CheckNameFree(T.PresentationTemplates.Values.Any(p => p.uuid != in1.uuid && p.containingFolderUUID == in1.containingFolderUUID && p.name == in1.name), in1.name);
                // The attachment and the publishing state are the server's: what the client sends is not taken.
                in1.currentlyPublished = old.currentlyPublished;
                in1.expired = old.expired;
                in1.lastPublishedDate = old.lastPublishedDate;
                in1.lastPublishedUserID = old.lastPublishedUserID;
                in1.previewURL = old.previewURL;
                in1.publishURL = old.publishURL;
                T.Attach(in1, old.dataEntryTemplateUUID);
                T.PresentationTemplates[in1.uuid] = in1;
                return in1;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getPresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getPresentationTemplateReturn")]
        public PresentationTemplate getPresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return T.FindPresentationTemplate(in1);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getPresentationTemplates", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getPresentationTemplatesReturn")]
        public PresentationTemplate[] getPresentationTemplates(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentStore.Folder(in1);
                return T.PresentationTemplates.Values.Where(p => p.containingFolderUUID == in1).OrderBy(p => p.name).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("removePresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removePresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                T.Existing(T.PresentationTemplates, in1);
                T.RemovePresentationTemplate(in1);
            }
        }

        /// <summary>
        /// The syntax errors of the text's tags (&lt;pcs:name ...&gt; ... &lt;/pcs:name&gt; or
        /// &lt;pcs:name .../&gt;): a tag without its '&gt;', a closing tag that closes no open tag,
        /// a tag never closed. No errors: an empty array.
        /// </summary>
        [WebMethod]
        [SoapRpcMethod("validateTemplateText", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("validateTemplateTextReturn")]
        public string[] validateTemplateText(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                T.Existing(T.PresentationTemplates, in1);
                if (in2 == null)
                    throw Store.Fault("NullPointerException", "The template text is null.");
            }
            List<string> errors = new List<string>();
            Stack<string> open = new Stack<string>();
            foreach (Match m in Regex.Matches(in2, @"<(/?)(pcs:\w+)([^<>]*)(>?)"))
            {
                string at = "Line " + (in2.Take(m.Index).Count(c => c == '\n') + 1) + ": ";
                string tag = m.Groups[2].Value;
                if (m.Groups[4].Length == 0)
                    errors.Add(at + "the tag <" + m.Groups[1].Value + tag + " has no closing '>'.");
                else if (m.Groups[1].Length > 0 && open.Count > 0 && open.Peek() == tag)
                    open.Pop();
                else if (m.Groups[1].Length > 0)
                    errors.Add(at + "</" + tag + "> closes no open tag.");
                else if (!m.Groups[3].Value.EndsWith("/"))
                    open.Push(tag);
            }
            errors.AddRange(open.Select(tag => "The tag <" + tag + "> is never closed."));
            return errors.ToArray();
        }

        [WebMethod]
        [SoapRpcMethod("previewPresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("previewPresentationTemplateReturn")]
        public PresentationTemplate previewPresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                PresentationTemplate p = Publishable(in0, in1);
                p.previewURL = Url("preview", p);
                return p;
            }
        }

        [WebMethod]
        [SoapRpcMethod("publishPresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("publishPresentationTemplateReturn")]
        public PresentationTemplate publishPresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                PresentationTemplate p = Publishable(in0, in1);
                p.currentlyPublished = true;
                p.expired = false;
                p.lastPublishedDate = DateTime.UtcNow;
                p.lastPublishedUserID = Store.AuthorizedUserOf(in0);
                p.publishURL = Url("published", p);
                return p;
            }
        }

        /// <summary>Expired: taken off the published site until unexpired.</summary>
        [WebMethod]
        [SoapRpcMethod("expirePresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("expirePresentationTemplateReturn")]
        public PresentationTemplate expirePresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                PresentationTemplate p = T.Existing(T.PresentationTemplates, in1);
                p.expired = true;
                p.currentlyPublished = false;
                return p;
            }
        }

        /// <summary>Unexpired: published again if it ever was.</summary>
        [WebMethod]
        [SoapRpcMethod("unexpirePresentationTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("unexpirePresentationTemplateReturn")]
        public PresentationTemplate unexpirePresentationTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                PresentationTemplate p = T.Existing(T.PresentationTemplates, in1);
                p.expired = false;
                p.currentlyPublished = p.lastPublishedDate != null;
                return p;
            }
        }

        /// <summary>The template, which must not be attached to a data entry template (an IllegalStateException fault).</summary>
        private static PresentationTemplate Publishable(string token, string uuid)
        {
            Store.AuthorizedUserOf(token);
            PresentationTemplate p = T.Existing(T.PresentationTemplates, uuid);
            if (!p.publishable)
                throw Store.Fault("IllegalStateException", "The presentation template is attached to a data entry template.");
            return p;
        }

        /// <summary>Where the portal would serve the template's output: kind/folder path/name.extension under this application.</summary>
        private string Url(string kind, PresentationTemplate p)
        {
            string folder = ContentStore.PathOf(ContentStore.Folder(p.containingFolderUUID)).TrimEnd('/');
            return Context.Request.Url.GetLeftPart(UriPartial.Authority) + Context.Request.ApplicationPath.TrimEnd('/')
                + "/" + kind + Uri.EscapeUriString(folder + "/" + p.name + "." + p.extension);
        }
    }
}
