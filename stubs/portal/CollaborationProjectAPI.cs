// Stand-in for the collaboration server's CollaborationProjectAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.
// CollaborationProjectAPI calls it): stores, reads, queries and removes the projects of CollabStore and
// copies a project's meta data or content (task lists, documents) into another.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationProjectAPISoapBinding", Namespace = Ns)]
    public class CollaborationProjectAPI : WebService
    {
        private const string Ns = "http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl";
        private const int Leaders = 8, NameField = 0;
        // Date shift types (XPDateShiftType).
        private const int NoShift = 0, ByWeek = 2, ByMonth = 3;
        /// <summary>The project of each user ("u" + ID) and community ("c" + ID), made on first use.</summary>
        private static readonly Dictionary<string, int> own = new Dictionary<string, int>();

        /// <summary>The project, or null when there is none with that ID (the client reads null so).</summary>
        [WebMethod]
        [SoapRpcMethod("getProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getProjectReturn")]
        public Project getProject(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            return CollabStore.FindProject(in1);
        }

        [WebMethod]
        [SoapRpcMethod("getPersonalProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getPersonalProjectReturn")]
        public Project getPersonalProject(string in0)
        {
            int userID = Store.AuthorizedUserOf(in0);
            return Own("u" + userID, userID, "Personal project");
        }

        [WebMethod]
        [SoapRpcMethod("getCommunityProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getCommunityProjectReturn")]
        public Project getCommunityProject(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            string name;
            lock (Store.Lock)
                name = Store.Find(Store.Community, in1).Name;
            return Own("c" + in1, userID, name);
        }

        private static Project Own(string key, int userID, string name)
        {
            lock (CollabStore.Lock)
            {
                int id;
                Project p = own.TryGetValue(key, out id) ? CollabStore.FindProject(id) : null;
                if (p == null)
                    own[key] = (p = CollabStore.StoreProject(userID, new Project { name = name, description = "" })).id;
                return p;
            }
        }

        /// <summary>Gives the target project the source's description, start date, status and its roles'
        /// names, access levels and members.</summary>
        [WebMethod]
        [SoapRpcMethod("copyProjectMetaData", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("copyProjectMetaDataReturn")]
        public Project copyProjectMetaData(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Project source = CollabStore.GetProject(in1), target = CollabStore.GetProject(in2);
                if (!CollabStore.IsAllowed(userID, in2, 105))
                    throw Store.Fault("CollaborationException", "User " + userID + " may not edit the security of project " + in2 + ".");
                target.description = source.description;
                target.startDate = source.startDate;
                target.statusId = source.statusId;
                foreach (CollabRole from in CollabStore.Roles.Where(r => r.ProjectID == in1).ToList())
                {
                    CollabRole to = CollabStore.GetRole(in2, from.Type);
                    to.Name = from.Name;
                    to.Description = from.Description;
                    to.Levels = new Dictionary<int, int>(from.Levels);
                    foreach (List<int>[] lists in new[] { new[] { from.Users, to.Users }, new[] { from.Groups, to.Groups },
                        new[] { from.CommunityGuests, to.CommunityGuests }, new[] { from.CommunityMembers, to.CommunityMembers },
                        new[] { from.CommunityManagers, to.CommunityManagers } })
                        lists[1].AddRange(lists[0].Except(lists[1]).ToList());
                }
                return CollabStore.StoreProject(userID, target);
            }
        }

        /// <summary>Copies the source's task lists with their tasks and its document folders and documents (the
        /// latest content, with the comment as history comment) into the target, which needs the Edit permission.
        /// The tasks' dates move by the difference of the projects' start dates as the date shift type counts it.</summary>
        [WebMethod]
        [SoapRpcMethod("copyProjectContent", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void copyProjectContent(string in0, int in1, int in2, int in3, string in4, long in5, string in6)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Project source = CollabStore.GetProject(in1), target = CollabStore.GetProject(in2);
                if (!CollabStore.IsAllowed(userID, in2, 104))
                    throw Store.Fault("CollaborationException", "User " + userID + " may not edit project " + in2 + ".");
                new CollaborationTaskListAPI().CopyTaskLists(in0, in1, in2, null, Shift(in3, source.startDate, target.startDate, in5));
                new CollaborationDocumentAPI().CopyProjectFolder(in0, userID, source.projectFolderID, in2, in6);
            }
        }

        /// <summary>Moves a date by the difference of two start dates (days in the caller's time zone, of the raw
        /// offset in milliseconds) in whole days, weeks (rounded down) or months; no shift, or a start date
        /// missing, keeps it.</summary>
        private static Func<DateTime, DateTime> Shift(int type, object from, object to, long offset)
        {
            if (type == NoShift || from == null || to == null)
                return d => d;
            DateTime a = ((DateTime)from).ToUniversalTime().AddMilliseconds(offset).Date;
            DateTime b = ((DateTime)to).ToUniversalTime().AddMilliseconds(offset).Date;
            int days = (b - a).Days, months = (b.Year - a.Year) * 12 + b.Month - a.Month;
            if (type == ByMonth)
                return d => d.AddMonths(months);
            if (type == ByWeek)
                days = (int)Math.Floor(days / 7.0) * 7;
            return d => d.AddDays(days);
        }

        /// <summary>Creates a project (id 0) or changes a stored one, which needs the Edit permission.</summary>
        [WebMethod]
        [SoapRpcMethod("storeProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeProjectReturn")]
        public Project storeProject(string in0, Project in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("NullPointerException", "Project and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                if (in1.id > 0 && !CollabStore.IsAllowed(userID, in1.id, 104))
                    throw Store.Fault("CollaborationException", "User " + userID + " may not edit project " + in1.id + ".");
                return CollabStore.StoreProject(userID, in1);
            }
        }

        /// <summary>Removes a project, which needs the Delete permission.</summary>
        [WebMethod]
        [SoapRpcMethod("removeProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeProject(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                if (!CollabStore.IsAllowed(userID, in1, 103))
                    throw Store.Fault("CollaborationException", "User " + userID + " may not delete project " + in1 + ".");
                CollabStore.RemoveProject(in1);
            }
        }

        /// <summary>The projects the user has a role in (only those they lead for the leader filter type),
        /// whose name contains the search text ('*' matches anything), sorted by the filter's orders.</summary>
        [WebMethod]
        [SoapRpcMethod("queryProjects", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryProjectsReturn")]
        public Project[] queryProjects(string in0, ProjectFilter in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.basicFilter == null)
                throw Store.Fault("NullPointerException", "Project filter cannot be null.");
            string text = (in1.nameSearchText ?? "").Replace("*", "").ToLowerInvariant();
            lock (CollabStore.Lock)
            {
                IEnumerable<Project> found = CollabStore.Projects.Values.Where(p =>
                    p.name.ToLowerInvariant().Contains(text) &&
                    CollabStore.Roles.Any(r => r.ProjectID == p.id && (in1.filterTypeId != Leaders || r.Type == CollabStore.Leader)
                        && CollabStore.UsersOf(r).Contains(userID)));
                IOrderedEnumerable<Project> sorted = found.OrderBy(p => 0);
                foreach (QueryOrder order in in1.basicFilter.orderBy ?? new QueryOrder[0])
                {
                    Func<Project, object> key = p => order.fieldId == NameField ? (object)p.name : p.lastModifiedDate;
                    sorted = order.ascending ? sorted.ThenBy(key) : sorted.ThenByDescending(key);
                }
                int max = in1.basicFilter.maxResultsToReturn;
                return sorted.Take(max > 0 ? max : int.MaxValue).ToArray();
            }
        }
    }
}
