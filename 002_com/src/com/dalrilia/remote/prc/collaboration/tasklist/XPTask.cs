/*
 * Holds one task's fields locally and exchanges them with a remote task-list service reached
 * through the session passed in at construction. toProcedural flattens the local fields into a
 * transport task for store, and assignFromProcedural copies a transport task back, both when
 * fromProcedural builds a new object and when store refreshes this one from the server's reply.
 * Dependency changes are queued in two ID lists, sent by the next store, and emptied when its
 * reply is applied. Related objects (containing list, project, subtasks, dependencies) are fetched
 * from the service on each call, except the parent task, which is cached after the first fetch.
 * Status is kept as a raw number and translated to XPTaskStatus on demand.
 */
namespace com.dalrilia.remote.prc.collaboration.tasklist {
    using System;
    
    
    public class XPTask : com.dalrilia.remote.prc.collaboration.calendar.XPCalendarItem, IXPTask, com.dalrilia.remote.prc.collaboration.calendar.IXPCalendarItem {
        
        /// <summary>
        /// Returned by getDetailsURL; sent by toProcedural and overwritten from each server reply.
        /// </summary>
        private string url;
        
        /// <summary>
        /// Starts as an empty string so getNotes on a task never loaded returns "" rather than
        /// null; setNotes does not reject null, though.
        /// </summary>
        private string notes = "";
        
        /// <summary>
        /// Holds XPInteger wrappers rather than ints; addAssignedUser and assignFromProcedural both
        /// avoid adding an ID twice, and getAssignedUserIDs unwraps them.
        /// </summary>
        private com.dalrilia.openfoundation.util.XPArrayList assignedUserIDs = new com.dalrilia.openfoundation.util.XPArrayList();
        
        /// <summary>
        /// Set only by getContainingTaskList, which replaces it on every call.
        /// </summary>
        private IXPTaskList containingTaskList;
        
        /// <summary>
        /// Fixed at construction; copied into outgoing transport tasks and used to scope the
        /// subtask query.
        /// </summary>
        private int containingTaskListID;
        
        /// <summary>
        /// Filled only from a server reply in assignFromProcedural, so it stays 0 on a task made by
        /// the constructor until store succeeds; getSubTasks relies on this by treating id &lt;= 0
        /// as having no subtasks.
        /// </summary>
        private int id;
        
        private string name;
        
        private string description;
        
        /// <summary>
        /// Replaced on every getContainingProject call.
        /// </summary>
        private com.dalrilia.remote.prc.collaboration.project.IXPProject containingProject;
        
        private int containingProjectID;
        
        private int ownerUserID;
        
        private com.dalrilia.openfoundation.util.XPDateTime createdDate;
        
        private com.dalrilia.openfoundation.util.XPDateTime lastModifiedDate;
        
        private com.dalrilia.remote.prc.xp.XPRemoteSession session;
        
        /// <summary>
        /// Read from the reply's level id but not sent by toProcedural, so it changes only through
        /// a refresh.
        /// </summary>
        private int level;
        
        /// <summary>
        /// 0 means the task has no parent; getParentTask returns null in that case.
        /// </summary>
        private int parentTaskId;
        
        /// <summary>
        /// Filled on the first getParentTask call that needs it and reused afterwards.
        /// </summary>
        private IXPTask parentTask;
        
        /// <summary>
        /// Result of the last getSubTasks call, empty until then; toProcedural reads the subtask
        /// IDs from it.
        /// </summary>
        private XPTask[] subTasks = new XPTask[0];
        
        /// <summary>
        /// LOW until a server reply is parsed.
        /// </summary>
        private XPTaskRisk xpTaskRisk = XPTaskRisk.LOW;
        
        /// <summary>
        /// Raw status number exchanged with the server; it may hold an XPTaskStatus value or any 0
        /// to 100 value set through setIntStatus.
        /// </summary>
        private int intTaskStatus = 0;
        
        /// <summary>
        /// Dependency IDs queued for adding, sent by the next store and replaced by an empty list
        /// when that store's reply is applied.
        /// </summary>
        private com.dalrilia.openfoundation.extension.XPIntArrayList addTaskDependencyIDsList = new com.dalrilia.openfoundation.extension.XPIntArrayList();
        
        /// <summary>
        /// Dependency IDs queued for removal, with the same lifetime as the add list.
        /// </summary>
        private com.dalrilia.openfoundation.extension.XPIntArrayList removeTaskDependencyIDsList = new com.dalrilia.openfoundation.extension.XPIntArrayList();
        
        /// <summary>
        /// Only the session and the two containing IDs are set here; every other field keeps its
        /// default until assignFromProcedural runs.
        /// </summary>
        internal XPTask(com.dalrilia.remote.prc.xp.XPRemoteSession session, int containingProjectID, int containingTaskListID) : 
                base() {
            this.session = session;
            this.containingProjectID = containingProjectID;
            this.containingTaskListID = containingTaskListID;
        }
        
        /// <summary>
        /// Builds the request for store from the local fields; the illegal-state errors raised by
        /// getAssignedUserIDs and by subtask getID are rewrapped as an internal XPException.
        /// </summary>
        private com.dalrilia.remote.prc.collaboration.transport.client.XPTask toProcedural() {
            com.dalrilia.remote.prc.collaboration.transport.client.XPTask procTask = new com.dalrilia.remote.prc.collaboration.transport.client.XPTask();
            try {
                procTask.setAssignedUserIds(this.getAssignedUserIDs());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalStateException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            procTask.setContainingProjectId(this.containingProjectID);
            procTask.setContainingTaskListId(this.containingTaskListID);
            procTask.setCreatedDate(this.createdDate);
            procTask.setDescription(this.description);
            procTask.setEndTime(this.getEndTime());
            procTask.setId(this.id);
            procTask.setLastModifiedDate(this.lastModifiedDate);
            procTask.setName(this.name);
            procTask.setNotes(this.notes);
            procTask.setOwnerUserId(this.ownerUserID);
            // Risk travels as its int value and is read back through XPTaskRisk.parse.
            procTask.setRiskId(this.xpTaskRisk.intValue());
            procTask.setParentTaskId(this.parentTaskId);
            procTask.setStartTime(this.getStartTime());
            procTask.setStatusId(this.intTaskStatus);
            procTask.setUrl(this.url);
            // Pending dependency changes go out as arrays; assignFromProcedural clears both lists
            // once store's reply arrives.
            procTask.setAddTaskDependencyIds(this.addTaskDependencyIDsList.ToArray());
            procTask.setRemoveTaskDependencyIds(this.removeTaskDependencyIDsList.ToArray());
            // Reads the ID of each subtask kept from the last getSubTasks call; with none fetched
            // yet the loop does not run.
            int subTaskCount = this.subTasks.Length;
            int[] subTaskIDList = new int[subTaskCount];
            for (int i = 0; (i < subTaskCount); i++) {
                try {
                    subTaskIDList[i] = this.subTasks[i].getID();
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalStateException e) {
                    throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
                }
            }
            return procTask;
        }
        
        /// <summary>
        /// A null transport task gives null; otherwise the project and task-list IDs go to the
        /// constructor and the rest is copied. The result is not marked live here, so each caller
        /// does that itself.
        /// </summary>
        public static XPTask fromProcedural(com.dalrilia.remote.prc.xp.XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask) {
            if ((proceduralTask == null)) {
                return null;
            }
            XPTask task = new XPTask(session, proceduralTask.getContainingProjectId(), proceduralTask.getContainingTaskListId());
            assignFromProcedural(task, proceduralTask);
            return task;
        }
        
        /// <summary>
        /// Overwrites the fields carried by the reply on an existing object, which lets store reuse
        /// it to refresh this task. Start and end times go through the inherited setters, and their
        /// null or state errors become an internal XPException.
        /// </summary>
        private static void  assignFromProcedural(XPTask task, com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask) {
            task.createdDate = ((com.dalrilia.openfoundation.util.XPDateTime)(proceduralTask.getCreatedDate()));
            task.description = proceduralTask.getDescription();
            try {
                task.setEndTime(((com.dalrilia.openfoundation.util.XPDateTime)(proceduralTask.getEndTime())));
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalStateException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            task.id = proceduralTask.getId();
            task.lastModifiedDate = ((com.dalrilia.openfoundation.util.XPDateTime)(proceduralTask.getLastModifiedDate()));
            task.level = proceduralTask.getLevelId();
            task.name = proceduralTask.getName();
            task.notes = proceduralTask.getNotes();
            task.ownerUserID = proceduralTask.getOwnerUserId();
            task.parentTaskId = proceduralTask.getParentTaskId();
            try {
                task.setStartTime(((com.dalrilia.openfoundation.util.XPDateTime)(proceduralTask.getStartTime())));
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalStateException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            task.url = proceduralTask.getUrl();
            // Turns the numeric risk id back into an XPTaskRisk.
            task.xpTaskRisk = XPTaskRisk.parse(proceduralTask.getRiskId());
            task.intTaskStatus = proceduralTask.getStatusId();
            // The list is not cleared first, so on a refresh from store the server's IDs are added
            // to those already held and an ID in both appears once; for example local [3, 5] and
            // reply [5, 7] give [3, 5, 7]. A null or empty reply array leaves the list as it was.
            int[] proceduralAssignedUserIDs = proceduralTask.getAssignedUserIds();
            if (((proceduralAssignedUserIDs != null) 
                        && (0 < proceduralAssignedUserIDs.Length))) {
                for (int i = 0; (i < proceduralAssignedUserIDs.Length); i++) {
                    int proceduralAssignedUserID = proceduralAssignedUserIDs[i];
                    if ((-1 == task.assignedUserIDs.IndexOf(new com.dalrilia.openfoundation.extension.XPInteger(proceduralAssignedUserID)))) {
                        task.assignedUserIDs.Add(new com.dalrilia.openfoundation.extension.XPInteger(proceduralAssignedUserID));
                    }
                }
            }
            // Fresh empty lists ensure dependency changes already sent by store are not sent
            // again.
            task.addTaskDependencyIDsList = new com.dalrilia.openfoundation.extension.XPIntArrayList();
            task.removeTaskDependencyIDsList = new com.dalrilia.openfoundation.extension.XPIntArrayList();
        }
        
        /// <summary>
        /// Sends the local state and then reloads this object from the reply before marking it
        /// live, so server-assigned values such as the id and dates replace the local ones. If
        /// storeTask throws, no field or pending list has changed yet and a retry resends the same
        /// data. Null-pointer and illegal-argument failures are reported as internal errors; any
        /// other exception goes through the translation policy.
        /// </summary>
        public virtual void  store() {
            this.checkStateNotDeleted();
            com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
            string proceduralToken = this.session.getLoginToken();
            com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask = this.toProcedural();
            try {
                proceduralTask = proceduralTaskListProcedures.storeTask(proceduralToken, proceduralTask);
                assignFromProcedural(this, proceduralTask);
                this.markStateLive();
            }
            catch (com.dalrilia.openfoundation.util.XPNullPointerException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e) {
                throw new com.dalrilia.openfoundation.util.XPException("Internal error - " + e.GetMessage());
            }
            catch (Exception e) {
                com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                throw toThrow;
            }
        }
        
        /// <summary>
        /// Needs a task that has been stored or loaded.
        /// </summary>
        public virtual string getDetailsURL() {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            return this.url;
        }
        
        /// <summary>
        /// Re-reads this task from the server by id so the task-list ID comes from the server
        /// rather than the local field, then fetches that list. The list object is marked live and
        /// kept in containingTaskList.
        /// </summary>
        public virtual IXPTaskList getContainingTaskList() {
            this.checkStateNotDeleted();
            com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
            string proceduralToken = this.session.getLoginToken();
            com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPTask procTask = null;
            try {
                procTask = proceduralTaskListProcedures.getTask(proceduralToken, this.id);
                XPTask task = fromProcedural(session, procTask);
                proceduralTaskList = proceduralTaskListProcedures.getTaskList(proceduralToken, task.containingTaskListID);
            }
            catch (Exception e) {
                com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                throw toThrow;
            }
            this.containingTaskList = XPTaskList.fromProcedural(this.session, proceduralTaskList);
            ((IXPPersistent)(this.containingTaskList)).markStateLive();
            return this.containingTaskList;
        }
        
        /// <summary>
        /// This task must already exist on the server, because its id is sent as the parent. The
        /// created subtask comes back from the service as a new live object; the subTasks field is
        /// left alone until the next getSubTasks call.
        /// </summary>
        public virtual IXPTask createSubTask(string name, string description, com.dalrilia.openfoundation.util.XPDateTime startTime, com.dalrilia.openfoundation.util.XPDateTime endTime) {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            if ((name == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Name cannot be null.");
            }
            if ((description == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Description cannot be null.");
            }
            if ((startTime == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Start Time cannot be null.");
            }
            if ((endTime == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("End Time cannot be null.");
            }
            com.dalrilia.remote.prc.collaboration.transport.client.XPTask subTask = new com.dalrilia.remote.prc.collaboration.transport.client.XPTask();
            subTask.setName(name);
            subTask.setDescription(description);
            subTask.setStartTime(startTime);
            subTask.setEndTime(endTime);
            subTask.setParentTaskId(this.id);
            subTask.setContainingTaskListId(this.containingTaskListID);
            subTask.setContainingProjectId(this.containingProjectID);
            subTask.setNotes("");
            // One empty array is shared by all three setters: no assignees and no dependency
            // changes.
            int[] intArr = new int[0];
            subTask.setAssignedUserIds(intArr);
            subTask.setAddTaskDependencyIds(intArr);
            subTask.setRemoveTaskDependencyIds(intArr);
            com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
            string proceduralToken = this.session.getLoginToken();
            XPTask task = null;
            try {
                subTask = proceduralTaskListProcedures.createSubTask(proceduralToken, this.id, subTask);
                task = fromProcedural(this.session, subTask);
                ((IXPPersistent)(task)).markStateLive();
            }
            catch (Exception e) {
                com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                throw toThrow;
            }
            return task;
        }
        
        /// <summary>
        /// A task without a server id (id &lt;= 0) returns an empty array without calling the
        /// service.
        /// </summary>
        public virtual IXPTask[] getSubTasks() {
            this.checkStateNotDeleted();
            if ((this.id <= 0)) {
                return new IXPTask[0];
            }
            com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
            string proceduralToken = this.session.getLoginToken();
            com.dalrilia.remote.prc.collaboration.transport.client.XPTask[] proceduralTasks = new com.dalrilia.remote.prc.collaboration.transport.client.XPTask[0];
            try {
                proceduralTasks = proceduralTaskListProcedures.getSubTasks(proceduralToken, this.id, this.containingTaskListID);
            }
            catch (Exception e) {
                com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                throw toThrow;
            }
            // The field is replaced with the fresh result and that same array is returned, so a
            // caller writing into it also changes what toProcedural reads. A null entry stays null
            // and is not marked live.
            this.subTasks = new XPTask[proceduralTasks.Length];
            for (int i = 0; (i < proceduralTasks.Length); i++) {
                this.subTasks[i] = fromProcedural(session, proceduralTasks[i]);
                if ((this.subTasks[i] != null)) {
                    this.subTasks[i].markStateLive();
                }
            }
            return this.subTasks;
        }
        
        /// <summary>
        /// A parentTaskId of 0 returns null; otherwise the parent is fetched once, cached, and
        /// marked live on every return.
        /// </summary>
        public virtual IXPTask getParentTask() {
            this.checkStateNotDeleted();
            if ((this.parentTaskId == 0)) {
                return null;
            }
            else {
                if ((this.parentTask == null)) {
                    com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
                    string proceduralToken = this.session.getLoginToken();
                    com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralParentTask = null;
                    try {
                        proceduralParentTask = proceduralTaskListProcedures.getTask(proceduralToken, this.parentTaskId);
                        this.parentTask = fromProcedural(this.session, proceduralParentTask);
                    }
                    catch (Exception e) {
                        com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                        throw toThrow;
                    }
                }
                ((IXPPersistent)(this.parentTask)).markStateLive();
                return this.parentTask;
            }
        }
        
        public virtual string getNotes() {
            this.checkStateNotDeleted();
            return this.notes;
        }
        
        public virtual void setNotes(string notes) {
            this.checkStateNotDeleted();
            this.notes = notes;
        }
        
        /// <summary>
        /// Returns a new array in insertion order, so changing it does not affect the task.
        /// </summary>
        public virtual int[] getAssignedUserIDs() {
            this.checkStateNotDeleted();
            if (this.assignedUserIDs.IsEmpty()) {
                return new int[0];
            }
            int sz = this.assignedUserIDs.GetSize();
            int[] retval = new int[sz];
            for (int i = 0; (i < sz); i++) {
                retval[i] = ((com.dalrilia.openfoundation.extension.XPInteger)(this.assignedUserIDs.GetElement(i))).IntValue();
            }
            return retval;
        }
        
        /// <summary>
        /// Removing first moves an existing ID to the end instead of duplicating it: [3, 5] plus 3
        /// gives [5, 3]. The change is local until store.
        /// </summary>
        public virtual void  addAssignedUser(int userID) {
            this.checkStateNotDeleted();
            this.removeAssignedUser(userID);
            this.assignedUserIDs.Add(new com.dalrilia.openfoundation.extension.XPInteger(userID));
        }
        
        /// <summary>
        /// Does nothing when the ID is absent or the list is empty.
        /// </summary>
        public virtual void  removeAssignedUser(int userID) {
            this.checkStateNotDeleted();
            com.dalrilia.openfoundation.extension.XPInteger integerWrapper = new com.dalrilia.openfoundation.extension.XPInteger(userID);
            if (((0 < this.assignedUserIDs.GetSize()) 
                        && (0 <= this.assignedUserIDs.IndexOf(integerWrapper)))) {
                this.assignedUserIDs.Remove(integerWrapper);
            }
        }
        
        /// <summary>
        /// Unlike getName, this refuses a task that has not been stored or loaded.
        /// </summary>
        public virtual int getID() {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            return this.id;
        }
        
        public virtual string getName() {
            this.checkStateNotDeleted();
            return this.name;
        }
        
        /// <summary>
        /// A null name is rejected here, while setDescription accepts null.
        /// </summary>
        public virtual void  setName(string name) {
            this.checkStateNotDeleted();
            if ((name == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Name cannot be null.");
            }
            this.name = name;
        }
        
        public virtual string getDescription() {
            this.checkStateNotDeleted();
            return this.description;
        }
        
        public virtual void  setDescription(string description) {
            this.checkStateNotDeleted();
            this.description = description;
        }
        
        /// <summary>
        /// Goes through the project manager of the session's collaboration factory, not the
        /// task-list service, and asks again on every call.
        /// </summary>
        public virtual com.dalrilia.remote.prc.collaboration.project.IXPProject getContainingProject() {
            this.checkStateNotDeleted();
            com.dalrilia.remote.prc.collaboration.project.IXPProjectManager projectManager = this.session.getCollaborationFactory().getProjectManager();
            this.containingProject = projectManager.getProject(this.containingProjectID);
            ((IXPPersistent)(this.containingProject)).markStateLive();
            return this.containingProject;
        }
        
        public virtual int getOwnerUserID() {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            return this.ownerUserID;
        }
        
        public virtual com.dalrilia.openfoundation.util.XPDateTime getCreatedDate() {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            return this.createdDate;
        }
        
        public virtual com.dalrilia.openfoundation.util.XPDateTime getLastModifiedDate() {
            this.checkStateNotDeleted();
            this.checkStateNotNew();
            return this.lastModifiedDate;
        }
        
        /// <summary>
        /// Server-assigned; unlike getID it has no not-new check, so a new task returns 0.
        /// </summary>
        public virtual int getLevel() {
            this.checkStateNotDeleted();
            return this.level;
        }
        
        /// <summary>
        /// Shared body of getTaskDependencies (flag true) and getTaskDependents (flag false); the
        /// flag is passed unchanged to the service with this task's id, and every returned task is
        /// marked live.
        /// </summary>
        private IXPTask[] getTaskDependenciesOrTaskDependents(bool isTaskDependency) {
            this.checkStateNotDeleted();
            com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationTaskListProcedures proceduralTaskListProcedures = this.session.getCollaborationTaskListProcedures();
            string proceduralToken = this.session.getLoginToken();
            try {
                com.dalrilia.remote.prc.collaboration.transport.client.XPTask[] proceduralTasks = proceduralTaskListProcedures.getTaskDependenciesOrTaskDependents(proceduralToken, this.id, isTaskDependency);
                XPTask[] tasks = new XPTask[proceduralTasks.Length];
                for (int i = 0; (i < proceduralTasks.Length); i++) {
                    com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask = proceduralTasks[i];
                    tasks[i] = fromProcedural(session, proceduralTask);
                    tasks[i].markStateLive();
                }
                return tasks;
            }
            catch (Exception e) {
                com.dalrilia.openfoundation.util.XPException toThrow = XPProceduralExceptionTranslationPolicy.translate(e);
                throw toThrow;
            }
        }
        
        public virtual IXPTask[] getTaskDependencies() {
            return this.getTaskDependenciesOrTaskDependents(true);
        }
        
        public virtual IXPTask[] getTaskDependents() {
            return this.getTaskDependenciesOrTaskDependents(false);
        }
        
        /// <summary>
        /// Only queues the source task's ID for the next store; a repeat ID is ignored. The cast
        /// means a task that is not IXPPersistent throws InvalidCastException, and the source must
        /// have been stored so it has a positive id.
        /// </summary>
        public virtual void  addDependentTask(IXPTask sourceTask) {
            this.checkStateNotDeleted();
            if ((sourceTask == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Task cannot be null.");
            }
            ((IXPPersistent)(sourceTask)).checkStateNotDeleted();
            ((IXPPersistent)(sourceTask)).checkStateNotNew();
            int sourceTaskID = sourceTask.getID();
            if ((sourceTaskID <= 0)) {
                throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Source task ID must be positive.");
            }
            int index = this.addTaskDependencyIDsList.IndexOf(sourceTaskID);
            if ((index == -1)) {
                this.addTaskDependencyIDsList.Add(sourceTaskID);
            }
        }
        
        /// <summary>
        /// Always queues the ID for removal, even if it is already queued, and cancels a pending
        /// add of the same ID: add 7 then remove 7 leaves the add list empty and the remove list
        /// [7].
        /// </summary>
        public virtual void  removeDependentTask(IXPTask sourceTask) {
            this.checkStateNotDeleted();
            if ((sourceTask == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Task cannot be null.");
            }
            ((IXPPersistent)(sourceTask)).checkStateNotDeleted();
            ((IXPPersistent)(sourceTask)).checkStateNotNew();
            int sourceTaskID = sourceTask.getID();
            if ((sourceTaskID <= 0)) {
                throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Source task ID must be positive.");
            }
            this.removeTaskDependencyIDsList.Add(sourceTaskID);
            int index = this.addTaskDependencyIDsList.IndexOf(sourceTaskID);
            if ((0 <= index)) {
                this.addTaskDependencyIDsList.Remove(sourceTaskID);
            }
        }
        
        /// <summary>
        /// Throws XPCollaborationException when the raw value matches none of the five status
        /// constants, for example after setIntStatus(30).
        /// </summary>
        public virtual XPTaskStatus getStatus() {
            this.checkStateNotDeleted();
            return this.calculateEnumTaskStatus(this.intTaskStatus);
        }
        
        public virtual void  setStatus(XPTaskStatus status) {
            this.checkStateNotDeleted();
            // A null status throws NullReferenceException here.
            this.intTaskStatus = status.intValue();
        }
        
        public virtual int getIntStatus() {
            this.checkStateNotDeleted();
            return this.calculateNumericTaskStatus(this.intTaskStatus);
        }
        
        /// <summary>
        /// Accepts 0 to 100 inclusive, so 0 and 100 pass and 101 is rejected.
        /// </summary>
        public virtual void  setIntStatus(int intStatus) {
            this.checkStateNotDeleted();
            if (((intStatus < 0) 
                        || (intStatus > 100))) {
                throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Int status has to be in range 0 - 100.");
            }
            this.intTaskStatus = intStatus;
        }
        
        public virtual XPTaskRisk getRisk() {
            this.checkStateNotDeleted();
            return this.xpTaskRisk;
        }
        
        public virtual void  setRisk(XPTaskRisk risk) {
            this.checkStateNotDeleted();
            this.xpTaskRisk = risk;
        }
        
        /// <summary>
        /// True once a server reply has supplied the date; unlike getCreatedDate it can be called
        /// on a new task.
        /// </summary>
        public virtual bool hasCreatedDate() {
            this.checkStateNotDeleted();
            return !(null == this.createdDate);
        }
        
        public virtual bool hasLastModifiedDate() {
            this.checkStateNotDeleted();
            return !(null == this.lastModifiedDate);
        }
        
        /// <summary>
        /// Compares the raw value with each constant's int value in turn and returns the first
        /// match.
        /// </summary>
        private XPTaskStatus calculateEnumTaskStatus(int intStatus) {
            if ((intStatus == XPTaskStatus.PENDING.intValue())) {
                return XPTaskStatus.PENDING;
            }
            else if ((intStatus == XPTaskStatus.TWENTY_FIVE_PERCENT_COMPLETED.intValue())) {
                return XPTaskStatus.TWENTY_FIVE_PERCENT_COMPLETED;
            }
            else if ((intStatus == XPTaskStatus.FIFTY_PERCENT_COMPLETED.intValue())) {
                return XPTaskStatus.FIFTY_PERCENT_COMPLETED;
            }
            else if ((intStatus == XPTaskStatus.SEVENTY_FIVE_PERCENT_COMPLETED.intValue())) {
                return XPTaskStatus.SEVENTY_FIVE_PERCENT_COMPLETED;
            }
            else if ((intStatus == XPTaskStatus.COMPLETED.intValue())) {
                return XPTaskStatus.COMPLETED;
            }
            else {
                throw new XPCollaborationException(("Task status is not any of the enum value.  Numeric status value is : " + (intStatus + ("\nUse GetIntStatus() to retrieve status value instead."))));
            }
        }
        
        /// <summary>
        /// A raw value equal to a constant's int value is reported as that constant's percentage
        /// (0, 25, 50, 75 or 100); any other value, such as 30 from setIntStatus, is returned
        /// unchanged.
        /// </summary>
        private int calculateNumericTaskStatus(int intStatus) {
            if ((intStatus == XPTaskStatus.PENDING.intValue())) {
                return 0;
            }
            else if ((intStatus == XPTaskStatus.TWENTY_FIVE_PERCENT_COMPLETED.intValue())) {
                return 25;
            }
            else if ((intStatus == XPTaskStatus.FIFTY_PERCENT_COMPLETED.intValue())) {
                return 50;
            }
            else if ((intStatus == XPTaskStatus.SEVENTY_FIVE_PERCENT_COMPLETED.intValue())) {
                return 75;
            }
            else if ((intStatus == XPTaskStatus.COMPLETED.intValue())) {
                return 100;
            }
            else {
                return intStatus;
            }
        }
    }
}
