// Stand-in for the portal's content server: its data entry templates, presentation templates and
// selection lists, kept in memory (as the client's wire DTOs) for ContentDataEntryTemplateAPI,
// ContentPresentationTemplateAPI and ContentSelectionListAPI, and readable by the other content
// services (e.g. items made from a data entry template). Callers hold Store.Lock while they use it.
using System.Collections.Generic;
using System.Linq;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentSelectionList;

namespace PortalStandIn
{
    public static class ContentTemplateStore
    {
        /// <summary>By UUID; a template's properties are never null.</summary>
        public static readonly Dictionary<string, DataEntryTemplate> DataEntryTemplates = new Dictionary<string, DataEntryTemplate>();
        /// <summary>By UUID; dataEntryTemplateUUID names the data entry template it is attached to.</summary>
        public static readonly Dictionary<string, PresentationTemplate> PresentationTemplates = new Dictionary<string, PresentationTemplate>();
        /// <summary>By UUID; values are never null.</summary>
        public static readonly Dictionary<string, SelectionList> SelectionLists = new Dictionary<string, SelectionList>();

        static ContentTemplateStore()
        {
            ContentStore.FolderRemoved += folder =>
            {
                foreach (string u in DataEntryTemplates.Where(t => t.Value.containingFolderUUID == folder).Select(t => t.Key).ToList())
                    RemoveDataEntryTemplate(u);
                foreach (string u in PresentationTemplates.Where(t => t.Value.containingFolderUUID == folder).Select(t => t.Key).ToList())
                    RemovePresentationTemplate(u);
                foreach (string u in SelectionLists.Where(t => t.Value.containingFolderUUID == folder).Select(t => t.Key).ToList())
                    SelectionLists.Remove(u);
            };
        }

        /// <summary>Null UUID: a NullPointerException fault; unknown UUID: null.</summary>
        public static DataEntryTemplate FindDataEntryTemplate(string uuid)
        {
            return Find(DataEntryTemplates, uuid);
        }

        public static PresentationTemplate FindPresentationTemplate(string uuid)
        {
            return Find(PresentationTemplates, uuid);
        }

        public static SelectionList FindSelectionList(string uuid)
        {
            return Find(SelectionLists, uuid);
        }

        /// <summary>The stored object with this UUID; a ContentException fault when there is none.</summary>
        public static T Existing<T>(Dictionary<string, T> all, string uuid) where T : class
        {
            T found = Find(all, uuid);
            if (found == null)
                throw Store.Fault("ContentException", "No object with UUID " + uuid + ".");
            return found;
        }

        private static T Find<T>(Dictionary<string, T> all, string uuid) where T : class
        {
            if (uuid == null)
                throw Store.Fault("NullPointerException", "The UUID is null.");
            T found;
            return all.TryGetValue(uuid, out found) ? found : null;
        }

        /// <summary>A NameAlreadyInUseException fault when taken is true.</summary>
        public static void CheckNameFree(bool taken, string name)
        {
            if (taken)
                throw Store.Fault("NameAlreadyInUseException", "The name " + name + " is already in use in this folder.");
        }

        internal static void RemoveDataEntryTemplate(string uuid)
        {
            DataEntryTemplates.Remove(uuid);
            foreach (PresentationTemplate p in PresentationTemplates.Values.Where(p => p.dataEntryTemplateUUID == uuid))
                Attach(p, null);
        }

        internal static void RemovePresentationTemplate(string uuid)
        {
            PresentationTemplates.Remove(uuid);
            foreach (DataEntryTemplate d in DataEntryTemplates.Values.Where(d => d.attachedPresentationTemplateUUID == uuid))
                d.attachedPresentationTemplateUUID = null;
        }

        /// <summary>Links a presentation template to a data entry template (or to none); one so attached is not publishable.</summary>
        internal static void Attach(PresentationTemplate p, string dataEntryTemplateUUID)
        {
            p.dataEntryTemplateUUID = dataEntryTemplateUUID;
            p.publishable = dataEntryTemplateUUID == null;
        }
    }
}
