/*
 * Defines the SOAP data types for a task-list service and a static converter that maps them to and
 * from the XP-prefixed types used elsewhere in the program. The data types are plain classes with
 * public fields, and each SoapType attribute binds its class to a name in the service's schema
 * namespace so XmlSerializer can encode it. DTOConverter maps in both directions: each
 * single-object method copies fields one by one and hands nested filters, sort orders and
 * date-valued fields to sibling methods, while each array method applies the matching
 * single-object method per element. Every converter returns null for null input, so a missing
 * nested value stays null instead of throwing. Binary content crosses over as a DIME attachment
 * wrapping a stream.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList {
    using Microsoft.Web.Services2.Attachments;
    using Microsoft.Web.Services2.Dime;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("Task", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class Task {
        
        /// <remarks/>
        public int[] addTaskDependencyIds;
        
        /// <remarks/>
        public int[] assignedUserIds;
        
        /// <remarks/>
        public int containingProjectId;
        
        /// <remarks/>
        public int containingTaskListId;
        
        /// <remarks/>
        public System.Object createdDate;
        
        /// <remarks/>
        public string description;
        
        /// <remarks/>
        public System.Object endTime;
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public System.Object lastModifiedDate;
        
        /// <remarks/>
        public int levelId;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string notes;
        
        /// <remarks/>
        public int ownerUserId;
        
        /// <remarks/>
        public int parentTaskId;
        
        /// <remarks/>
        public int[] removeTaskDependencyIds;
        
        /// <remarks/>
        public int riskId;
        
        /// <remarks/>
        public System.Object startTime;
        
        /// <remarks/>
        public int statusId;
        
        /// <remarks/>
        public string url;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TaskFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class TaskFilter {
        
        /// <remarks/>
        public int assignedToType;
        
        /// <remarks/>
        public int assignedUserId;
        
        /// <remarks/>
        public Filter basicFilter;
        
        /// <remarks/>
        public int completionType;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TaskList", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class TaskList {
        
        /// <remarks/>
        public int containingProjectId;
        
        /// <remarks/>
        public System.Object createdDate;
        
        /// <remarks/>
        public bool defaultSecurity;
        
        /// <remarks/>
        public string description;
        
        /// <remarks/>
        public int guestAccessLevel;
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public System.Object lastModifiedDate;
        
        /// <remarks/>
        public int leaderAccessLevel;
        
        /// <remarks/>
        public int memberAccessLevel;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public int ownerUserId;
        
        /// <remarks/>
        public string url;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TaskListFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class TaskListFilter {
        
        /// <remarks/>
        public Filter basicFilter;
        
        /// <remarks/>
        public int completionType;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("QueryOrder", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class QueryOrder {
        
        /// <remarks/>
        public bool ascending;
        
        /// <remarks/>
        public int fieldId;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("Filter", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class Filter {
        
        /// <remarks/>
        public int maxResultsToReturn;
        
        /// <remarks/>
        public QueryOrder[] orderBy;
        
        /// <remarks/>
        public bool restoreSecurity;
    }

    /// <summary>
    /// Schema type for the service's null-pointer fault; it has no fields and does not derive from
    /// System.Exception, so it carries only its mapped schema name and a plain instance of it.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("NullPointerException", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class NullPointerException {
        
        /// <summary>
        /// The explicit public parameterless constructor gives XmlSerializer a way to create the
        /// type while reading a response.
        /// </summary>
        public NullPointerException() {
        }
    }

    /// <summary>
    /// Schema type for the illegal-argument fault; like the other fault types here it has no
    /// members beyond a constructor, so no message or detail text is read into it.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("IllegalArgumentException", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class IllegalArgumentException {
        
        /// <summary>
        /// A parameterless constructor is required for the serializer to instantiate this type.
        /// </summary>
        public IllegalArgumentException() {
        }
    }

    /// <summary>
    /// Schema type for the transport fault, mapped by name only and holding no data.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("TransportException", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class TransportException {
        
        /// <summary>
        /// The empty constructor only makes the type creatable by the serializer.
        /// </summary>
        public TransportException() {
        }
    }

    /// <summary>
    /// Schema type for a back-end error that the service does not declare more precisely; it is
    /// mapped by name and has no fields.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("UndeclaredBackEndException", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class UndeclaredBackEndException {
        
        /// <summary>
        /// Parameterless and empty, so an instance created during deserialization holds nothing.
        /// </summary>
        public UndeclaredBackEndException() {
        }
    }

    /// <summary>
    /// Schema type for the service's encoded-multiple fault; the serializer maps it by name alone
    /// because there are no fields to fill.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("EncodedMultipleException", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class EncodedMultipleException {
        
        /// <summary>
        /// Present so XmlSerializer can construct the type.
        /// </summary>
        public EncodedMultipleException() {
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("ObjectReference", "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class ObjectReference {
        
        /// <remarks/>
        public int masterObjectID;
        
        /// <remarks/>
        public int objectID;
        
        /// <remarks/>
        public int classID;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public int ownerID;
    }

    /// <summary>
    /// Holds only static methods and no fields, so nothing carries over between calls and each
    /// result depends only on the arguments and on what the XP objects' accessors return.
    /// </summary>
    public sealed class DTOConverter {
        
        // To prevent the class from being instantiated.
        private DTOConverter() {
        }

        /// <summary>
        /// Builds a SOAP Filter from an XPFilter: the two scalars are read through getters, and the
        /// sort-order list goes through xpQueryOrderArrayToQueryOrderArray, which converts each
        /// XPQueryOrder in turn.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter xpFilterToFilter(XPFilter input) {

            // Returning null rather than an empty Filter means xpTaskFilterToTaskFilter and
            // xpTaskListFilterToTaskListFilter leave basicFilter null when the source has none.
            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter();

            output.maxResultsToReturn = input.getMaxResultsToReturn(); // int.
            // A null order list stays null here, while an empty list becomes a new zero-length
            // array.
            output.orderBy = xpQueryOrderArrayToQueryOrderArray(input.getOrderBy()); // com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder[].
            output.restoreSecurity = input.isRestoreSecurity(); // boolean.

            // The result is a new object, and the only nested object in it is the newly built
            // orderBy array.
            return output;
        }

        /// <summary>
        /// Mirror of xpFilterToFilter that writes through XPFilter setters instead of reading
        /// getters; the orderBy array is converted element by element in the same index order.
        /// </summary>
        public static XPFilter filterToXPFilter(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter input) {

            // Null in gives null out, which filterToXPFilter's callers pass straight on to
            // setBasicFilter.
            if (input == null) { return null; }

            XPFilter output = new XPFilter();

            output.setMaxResultsToReturn(input.maxResultsToReturn); // int.
            output.setOrderBy(queryOrderArrayToXPQueryOrderArray(input.orderBy)); // XPQueryOrder[].
            output.setRestoreSecurity(input.restoreSecurity); // boolean.

            return output;
        }

        /// <summary>
        /// Copies all five reference fields one for one; none needs a nested conversion because
        /// each is an int or a string.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference xpObjectReferenceToObjectReference(XPObjectReference input) {

            // A null reference maps to null, so xpObjectReferenceArrayToObjectReferenceArray keeps
            // null slots null.
            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference();

            output.classID = input.getClassID(); // int.
            output.masterObjectID = input.getMasterObjectID(); // int.
            output.name = input.getName(); // java.lang.String.
            output.objectID = input.getObjectID(); // int.
            output.ownerID = input.getOwnerID(); // int.

            return output;
        }

        /// <summary>
        /// Reverse of xpObjectReferenceToObjectReference, setting the same five fields through
        /// XPObjectReference setters.
        /// </summary>
        public static XPObjectReference objectReferenceToXPObjectReference(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference input) {

            if (input == null) { return null; }

            XPObjectReference output = new XPObjectReference();

            output.setClassID(input.classID); // int.
            output.setMasterObjectID(input.masterObjectID); // int.
            output.setName(input.name); // java.lang.String.
            output.setObjectID(input.objectID); // int.
            output.setOwnerID(input.ownerID); // int.

            return output;
        }

        /// <summary>
        /// Copies the two sort-key fields unchanged; it is the element step used when a Filter's
        /// orderBy array is converted.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder xpQueryOrderToQueryOrder(XPQueryOrder input) {

            // A null entry inside an order array becomes a null entry in the output rather than a
            // default QueryOrder.
            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder();

            output.fieldId = input.getFieldId(); // int.
            output.ascending = input.isAscending(); // boolean.

            return output;
        }

        /// <summary>
        /// Reverse of xpQueryOrderToQueryOrder, used element by element from
        /// queryOrderArrayToXPQueryOrderArray.
        /// </summary>
        public static XPQueryOrder queryOrderToXPQueryOrder(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder input) {

            if (input == null) { return null; }

            XPQueryOrder output = new XPQueryOrder();

            output.setFieldId(input.fieldId); // int.
            output.setAscending(input.ascending); // boolean.

            return output;
        }

        /// <summary>
        /// Builds a SOAP Task from an XPTask. Ints and strings are copied directly, the int[] id
        /// lists are assigned without any per-element step, and the four Object-typed time fields
        /// pass through xpObjectToNativeObject, so an XPDateTime becomes a System.DateTime before
        /// the Task is serialized.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task xpTaskToTask(XPTask input) {

            // A null XPTask gives a null Task, and xpTaskArrayToTaskArray relies on this to keep
            // null slots.
            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task();

            // Both dependency lists and the assignee list are int arrays on each side, so no array
            // converter is involved.
            output.addTaskDependencyIds = input.getAddTaskDependencyIds(); // int[].
            output.assignedUserIds = input.getAssignedUserIds(); // int[].
            output.containingProjectId = input.getContainingProjectId(); // int.
            output.containingTaskListId = input.getContainingTaskListId(); // int.
            // Example: an XPDateTime here becomes its underlying DateTime, while a value of any
            // other type, or null, is stored as it is.
            output.createdDate = xpObjectToNativeObject(input.getCreatedDate()); // java.lang.Object.
            output.description = input.getDescription(); // java.lang.String.
            output.endTime = xpObjectToNativeObject(input.getEndTime()); // java.lang.Object.
            output.id = input.getId(); // int.
            output.lastModifiedDate = xpObjectToNativeObject(input.getLastModifiedDate()); // java.lang.Object.
            output.levelId = input.getLevelId(); // int.
            output.name = input.getName(); // java.lang.String.
            output.notes = input.getNotes(); // java.lang.String.
            output.ownerUserId = input.getOwnerUserId(); // int.
            output.parentTaskId = input.getParentTaskId(); // int.
            output.removeTaskDependencyIds = input.getRemoveTaskDependencyIds(); // int[].
            output.riskId = input.getRiskId(); // int.
            output.startTime = xpObjectToNativeObject(input.getStartTime()); // java.lang.Object.
            output.statusId = input.getStatusId(); // int.
            output.url = input.getUrl(); // java.lang.String.

            return output;
        }

        /// <summary>
        /// Reverse of xpTaskToTask: the time fields go through nativeObjectToXPObject, so a
        /// DateTime the caller set on Task reaches XPTask wrapped as an XPDateTime.
        /// </summary>
        public static XPTask taskToXPTask(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task input) {

            if (input == null) { return null; }

            XPTask output = new XPTask();

            output.setAddTaskDependencyIds(input.addTaskDependencyIds); // int[].
            output.setAssignedUserIds(input.assignedUserIds); // int[].
            output.setContainingProjectId(input.containingProjectId); // int.
            output.setContainingTaskListId(input.containingTaskListId); // int.
            // A createdDate of null stays null, because nativeObjectToXPObject checks for null
            // before testing the type.
            output.setCreatedDate(nativeObjectToXPObject(input.createdDate)); // java.lang.Object.
            output.setDescription(input.description); // java.lang.String.
            output.setEndTime(nativeObjectToXPObject(input.endTime)); // java.lang.Object.
            output.setId(input.id); // int.
            output.setLastModifiedDate(nativeObjectToXPObject(input.lastModifiedDate)); // java.lang.Object.
            output.setLevelId(input.levelId); // int.
            output.setName(input.name); // java.lang.String.
            output.setNotes(input.notes); // java.lang.String.
            output.setOwnerUserId(input.ownerUserId); // int.
            output.setParentTaskId(input.parentTaskId); // int.
            output.setRemoveTaskDependencyIds(input.removeTaskDependencyIds); // int[].
            output.setRiskId(input.riskId); // int.
            output.setStartTime(nativeObjectToXPObject(input.startTime)); // java.lang.Object.
            output.setStatusId(input.statusId); // int.
            output.setUrl(input.url); // java.lang.String.

            return output;
        }

        /// <summary>
        /// Converts a task filter. The nested basicFilter goes through xpFilterToFilter, which in
        /// turn converts its order list, so a single call walks three levels: TaskFilter, Filter
        /// and QueryOrder[].
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter xpTaskFilterToTaskFilter(XPTaskFilter input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter();

            output.assignedToType = input.getAssignedToType(); // int.
            output.assignedUserId = input.getAssignedUserId(); // int.
            // When the XP filter has no basic filter, this field is null rather than a default
            // Filter.
            output.basicFilter = xpFilterToFilter(input.getBasicFilter()); // com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter.
            output.completionType = input.getCompletionType(); // int.

            return output;
        }

        /// <summary>
        /// Reverse of xpTaskFilterToTaskFilter; the basic filter and its order list are rebuilt as
        /// XP objects through filterToXPFilter.
        /// </summary>
        public static XPTaskFilter taskFilterToXPTaskFilter(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter input) {

            if (input == null) { return null; }

            XPTaskFilter output = new XPTaskFilter();

            output.setAssignedToType(input.assignedToType); // int.
            output.setAssignedUserId(input.assignedUserId); // int.
            output.setBasicFilter(filterToXPFilter(input.basicFilter)); // XPFilter.
            output.setCompletionType(input.completionType); // int.

            return output;
        }

        /// <summary>
        /// Builds a SOAP TaskList. The two date fields use xpObjectToNativeObject, and the three
        /// access levels plus defaultSecurity are copied as plain values.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList xpTaskListToTaskList(XPTaskList input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList();

            output.containingProjectId = input.getContainingProjectId(); // int.
            output.createdDate = xpObjectToNativeObject(input.getCreatedDate()); // java.lang.Object.
            // The boolean is read through an is-prefixed getter, unlike the get-prefixed getters
            // for the other fields.
            output.defaultSecurity = input.isDefaultSecurity(); // boolean.
            output.description = input.getDescription(); // java.lang.String.
            output.guestAccessLevel = input.getGuestAccessLevel(); // int.
            output.id = input.getId(); // int.
            output.lastModifiedDate = xpObjectToNativeObject(input.getLastModifiedDate()); // java.lang.Object.
            output.leaderAccessLevel = input.getLeaderAccessLevel(); // int.
            output.memberAccessLevel = input.getMemberAccessLevel(); // int.
            output.name = input.getName(); // java.lang.String.
            output.ownerUserId = input.getOwnerUserId(); // int.
            output.url = input.getUrl(); // java.lang.String.

            return output;
        }

        /// <summary>
        /// Mirror of xpTaskListToTaskList that writes every TaskList field through XPTaskList
        /// setters, converting the two dates back with nativeObjectToXPObject.
        /// </summary>
        public static XPTaskList taskListToXPTaskList(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList input) {

            if (input == null) { return null; }

            XPTaskList output = new XPTaskList();

            output.setContainingProjectId(input.containingProjectId); // int.
            output.setCreatedDate(nativeObjectToXPObject(input.createdDate)); // java.lang.Object.
            output.setDescription(input.description); // java.lang.String.
            output.setGuestAccessLevel(input.guestAccessLevel); // int.
            output.setId(input.id); // int.
            output.setLastModifiedDate(nativeObjectToXPObject(input.lastModifiedDate)); // java.lang.Object.
            output.setLeaderAccessLevel(input.leaderAccessLevel); // int.
            output.setMemberAccessLevel(input.memberAccessLevel); // int.
            output.setName(input.name); // java.lang.String.
            output.setOwnerUserId(input.ownerUserId); // int.
            output.setUrl(input.url); // java.lang.String.
            output.setDefaultSecurity(input.defaultSecurity); // boolean.

            return output;
        }

        /// <summary>
        /// Converts a task-list filter: completionType is copied, and basicFilter is delegated to
        /// xpFilterToFilter, which also converts its sort orders.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter xpTaskListFilterToTaskListFilter(XPTaskListFilter input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter();

            output.basicFilter = xpFilterToFilter(input.getBasicFilter()); // com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter.
            output.completionType = input.getCompletionType(); // int.

            return output;
        }

        /// <summary>
        /// Reverse of xpTaskListFilterToTaskListFilter, delegating basicFilter to filterToXPFilter.
        /// </summary>
        public static XPTaskListFilter taskListFilterToXPTaskListFilter(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter input) {

            if (input == null) { return null; }

            XPTaskListFilter output = new XPTaskListFilter();

            output.setBasicFilter(filterToXPFilter(input.basicFilter)); // XPFilter.
            output.setCompletionType(input.completionType); // int.

            return output;
        }

        /// <summary>
        /// Every array converter below follows one pattern: a null array gives null, and otherwise
        /// an output array of the same length is filled index by index. Example: an input of length
        /// 3 whose element 1 is null gives a length-3 output with null at index 1, because the
        /// element converter returns null for null.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter[] xpFilterArrayToFilterArray(XPFilter[] input) {

            if (input == null) { return null; }

            // Allocating with input.Length keeps the indexes aligned, so output[i] always comes
            // from input[i], and an empty input gives an empty output.
            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPFilter inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter outputElt = DTOConverter.xpFilterToFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of filterToXPFilter, keeping length, order and null slots.
        /// </summary>
        public static XPFilter[] filterArrayToXPFilterArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter[] input) {

            if (input == null) { return null; }

            XPFilter[] output = new XPFilter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Filter inputElt = input[i];
                XPFilter outputElt = DTOConverter.filterToXPFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Element-wise xpObjectReferenceToObjectReference over an array of references.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference[] xpObjectReferenceArrayToObjectReferenceArray(XPObjectReference[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPObjectReference inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference outputElt = DTOConverter.xpObjectReferenceToObjectReference(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Element-wise objectReferenceToXPObjectReference; a zero-length input gives a zero-length
        /// XP array.
        /// </summary>
        public static XPObjectReference[] objectReferenceArrayToXPObjectReferenceArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference[] input) {

            if (input == null) { return null; }

            XPObjectReference[] output = new XPObjectReference[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.ObjectReference inputElt = input[i];
                XPObjectReference outputElt = DTOConverter.objectReferenceToXPObjectReference(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Called from xpFilterToFilter to convert a filter's sort orders; a null list stays null
        /// and each element goes through xpQueryOrderToQueryOrder.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder[] xpQueryOrderArrayToQueryOrderArray(XPQueryOrder[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPQueryOrder inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder outputElt = DTOConverter.xpQueryOrderToQueryOrder(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Called from filterToXPFilter; it keeps the sort-key sequence in the same index order.
        /// </summary>
        public static XPQueryOrder[] queryOrderArrayToXPQueryOrderArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder[] input) {

            if (input == null) { return null; }

            XPQueryOrder[] output = new XPQueryOrder[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.QueryOrder inputElt = input[i];
                XPQueryOrder outputElt = DTOConverter.queryOrderToXPQueryOrder(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Converts a batch of XP tasks, each one through xpTaskToTask, so every time field in
        /// every task is unwrapped from XPDateTime.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task[] xpTaskArrayToTaskArray(XPTask[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPTask inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task outputElt = DTOConverter.xpTaskToTask(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Converts a batch of SOAP tasks to XPTask, wrapping DateTime time fields per task.
        /// </summary>
        public static XPTask[] taskArrayToXPTaskArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task[] input) {

            if (input == null) { return null; }

            XPTask[] output = new XPTask[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.Task inputElt = input[i];
                XPTask outputElt = DTOConverter.taskToXPTask(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of xpTaskFilterToTaskFilter; each element is converted through all three
        /// nested levels.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter[] xpTaskFilterArrayToTaskFilterArray(XPTaskFilter[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPTaskFilter inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter outputElt = DTOConverter.xpTaskFilterToTaskFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of taskFilterToXPTaskFilter.
        /// </summary>
        public static XPTaskFilter[] taskFilterArrayToXPTaskFilterArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter[] input) {

            if (input == null) { return null; }

            XPTaskFilter[] output = new XPTaskFilter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskFilter inputElt = input[i];
                XPTaskFilter outputElt = DTOConverter.taskFilterToXPTaskFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of xpTaskListToTaskList.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList[] xpTaskListArrayToTaskListArray(XPTaskList[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPTaskList inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList outputElt = DTOConverter.xpTaskListToTaskList(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of taskListToXPTaskList.
        /// </summary>
        public static XPTaskList[] taskListArrayToXPTaskListArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList[] input) {

            if (input == null) { return null; }

            XPTaskList[] output = new XPTaskList[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskList inputElt = input[i];
                XPTaskList outputElt = DTOConverter.taskListToXPTaskList(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of xpTaskListFilterToTaskListFilter.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter[] xpTaskListFilterArrayToTaskListFilterArray(XPTaskListFilter[] input) {

            if (input == null) { return null; }

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                XPTaskListFilter inputElt = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter outputElt = DTOConverter.xpTaskListFilterToTaskListFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Array form of taskListFilterToXPTaskListFilter; this is the last of the paired array
        /// converters.
        /// </summary>
        public static XPTaskListFilter[] taskListFilterArrayToXPTaskListFilterArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter[] input) {

            if (input == null) { return null; }

            XPTaskListFilter[] output = new XPTaskListFilter[input.Length];

            for (int i = 0; i < input.Length; i++)  {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.TaskListFilter inputElt = input[i];
                XPTaskListFilter outputElt = DTOConverter.taskListFilterToXPTaskListFilter(inputElt);
                output[i] = outputElt;
            }

            return output;
        }

        /// <summary>
        /// Wraps an XPBinaryContainer's content as a DIME attachment: the content type is declared
        /// as a media type (TypeFormat.MediaType), and the attachment reads from the container's
        /// underlying .NET stream.
        /// </summary>
        public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input) {

            if (input == null) { return null; }

            Microsoft.Web.Services2.Attachments.Attachment output = null;

            String name =  input.getName();

            String contentType = input.getContentType();

            // The stream is passed to the attachment without being read or copied here, so its
            // data is taken from it only when the attachment itself is consumed.
            System.IO.Stream stream = input.retrieveInputStream().GetUnderlyingObject();

            // The content type string is given with TypeFormat.MediaType, which marks it as a
            // media type rather than a URI type.
            output = new DimeAttachment(contentType, TypeFormat.MediaType, stream);

            return output;
        }

        /// <summary>
        /// Reverse direction: the attachment's Id becomes the container name, its content type is
        /// kept, and its stream is wrapped in an XPInputStream for the XP side.
        /// </summary>
        public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input) {

            if (input == null) { return null; }

            com.dalrilia.remote.rat.XPBinaryContainer output = null;

            String name =  input.Id;

            String contentType = input.ContentType;

            System.IO.Stream stream = input.Stream;

            // The XP container receives the attachment's own stream object inside the wrapper, so
            // both refer to the same data source.
            output = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(stream));

            return output;
        }

        /// <summary>
        /// Wraps a System.DateTime as an XPDateTime so dates can cross into the XP types, and
        /// returns any other non-null value unchanged, including strings and boxed numbers.
        /// </summary>
        public static System.Object nativeObjectToXPObject(System.Object input) {

            if (input == null) { return null; }

            // Example: a DateTime value d gives new XPDateTime(d), while the int 5 boxed as Object
            // comes back as that same boxed object.
            if (input is System.DateTime) return new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime)input);
            else return input;

        }

        /// <summary>
        /// Inverse of nativeObjectToXPObject: an XPDateTime is unwrapped through
        /// GetUnderlyingObject, and anything else passes through.
        /// </summary>
        public static System.Object xpObjectToNativeObject(System.Object input) {

            if (input == null) { return null; }

            // Only XPDateTime is recognised, so any other XP wrapper type would reach the SOAP
            // object as is.
            if (input is com.dalrilia.openfoundation.util.XPDateTime) return ((com.dalrilia.openfoundation.util.XPDateTime)input).GetUnderlyingObject();
            else return input;

        }

        /// <summary>
        /// Applies nativeObjectToXPObject to each element. Example: [DateTime, null, "x"] becomes
        /// [XPDateTime, null, "x"], with the same length.
        /// </summary>
        public static System.Object[] nativeObjectArrayToXPObjectArray(System.Object[] input) {

            if (input == null) { return null; }

            System.Object[] output = new System.Object[input.Length];

            for (int i = 0; i < input.Length; i++) output[i] = DTOConverter.nativeObjectToXPObject(input[i]);

            return output;
        }

        /// <summary>
        /// Applies xpObjectToNativeObject to each element, turning every XPDateTime back into a
        /// DateTime and keeping nulls and other values in place.
        /// </summary>
        public static System.Object[] xpObjectArrayToNativeObjectArray(System.Object[] input) {

            if (input == null) { return null; }

            System.Object[] output = new System.Object[input.Length];

            for (int i = 0; i < input.Length; i++) output[i] = DTOConverter.xpObjectToNativeObject(input[i]);

            return output;
        }

    } // Class.

} // Package.
