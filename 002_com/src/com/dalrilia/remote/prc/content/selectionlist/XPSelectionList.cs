/*
 * Keeps a client-side copy of one selection list: its name, UUID, containing folder UUID and an
 * ordered list of distinct string values. store converts these fields to a transport object, sends
 * it, and overwrites local state with what the server returns, marking the instance live. Reading
 * and editing the name and values only require the list not to be deleted. getUUID and
 * getContainingFolder require the live state that a store or fromTransport sets.
 */
using System;

using com.dalrilia.openfoundation.util; 
using com.dalrilia.remote.prc.content.util; 
using com.dalrilia.remote.prc.xp; 
using com.dalrilia.remote.prc.content.transport.client; 
using com.dalrilia.remote.prc.content.folder; 
namespace com.dalrilia.remote.prc.content.selectionlist 
{ 


   /// <summary>
    /// <p>An implementation of IXPSelectionList which supports client-side caching.</p>
    /// </summary> 
    public class XPSelectionList: XPAbstractPersistent, IXPSelectionList 
    {
        private string name; //nullable

        /// <summary>
        /// Stays null until a server reply supplies it, since only setCurrentFromTransport assigns
        /// it.
        /// </summary>
        private string UUID; //nullable

        private string containingFolderUUID;

		private XPArrayList values; //of String instances; but string[] array in transport

		private XPRemoteSession session;

        public XPSelectionList(XPRemoteSession session, string containingFolderUUID)
            : base()
        {
            this.session = session;
            this.containingFolderUUID= containingFolderUUID;
            // Starts empty, so a list built here has no values until addValues or a server reply
            // fills it.
            values = new XPArrayList();
        }
        
        /// <seealso cref="IXPPersistent#store()"/>
        public virtual void store()
        {
            checkStateNotDeleted();
            com.dalrilia.remote.prc.content.transport.client.XPSelectionList selectionList = toTransport();
            IXPContentSelectionListProcedures procedures = session.getContentSelectionListProcedures();
            try
            {
                // The returned transport object replaces the name, UUID, values and folder UUID
                // held locally.
                com.dalrilia.remote.prc.content.transport.client.XPSelectionList returnedSelectionList = procedures.storeSelectionList(session.getLoginToken(), selectionList);
                setCurrentFromTransport(returnedSelectionList);
                this.markStateLive();
            }
            catch (Exception e1)
            {
                XPException exception = XPProceduralExceptionTranslationPolicy.translate(e1);
                throw exception;
            }

        }

        /// <seealso cref="IXPSelectionList#addValues(string[])"/>
        public virtual void addValues(string[] valuesToAdd)
        {
            checkStateNotDeleted();
            // Every value must be non-null, non-empty and at most 255 characters. The whole array
            // is checked before any value is added, so one bad value adds nothing.
            XPArgumentValidator.checkValidStringParam(valuesToAdd, "values ");
            for (int i = 0; i < valuesToAdd.Length; i++)
            {
                // Duplicates are dropped, both against stored values and within the argument: with
                // [a] stored, adding [a, b, b] leaves [a, b].
                if (!this.values.Contains(valuesToAdd[i]))
                    this.values.Add(valuesToAdd[i]);
            }
        }

        /// <seealso cref="IXPSelectionList#getValues()"/>
        public virtual string[] getValues()
        {
            checkStateNotDeleted();
            return getValuesAsArray();
        }

        /// <seealso cref="IXPSelectionList#removeValues(String[])"/>
        public virtual void removeValues(string[] valuesToRemove)
        {
            checkStateNotDeleted();
            XPArgumentValidator.checkValidStringParam(valuesToRemove, "values ");
            // Values that aren't present are ignored; removal uses the same string equality as
            // Contains.
            for (int i = 0; i < valuesToRemove.Length; i++)
            {
                if (this.values.Contains(valuesToRemove[i]))
                    this.values.Remove(valuesToRemove[i]);
            }
        }


        /// <seealso cref="IXPPersistent#getUUID()"/>
        public virtual string getUUID()
        {
            // The UUID is only handed out once the list is live.
            checkStateLive();
            return UUID;
        }

        /// <seealso cref="IXPPersistent#getContainingFolder()"/>
        public virtual IXPFolder getContainingFolder()
        {
            checkStateLive();
            IXPFolder folder = null;
            // The folder UUID must be set, and the folder is fetched through the folder manager on
            // every call.
            checkContainingFolderUUIDNotNull(containingFolderUUID);
            IXPFolderManager folderManager = session.getContentFactory().getFolderManager();
            folder = folderManager.getFolder(containingFolderUUID);
            checkContainingFolderNotNull(folder);
            return folder;
        }

        /// <seealso cref="IXPSelectionList#getName()"/>
        public virtual string getName()
        {
            checkStateNotDeleted();
            return name;
        }

        /// <seealso cref="IXPSelectionList#setName(string)"/>
        public virtual void setName(string name)
        {
            checkStateNotDeleted();
            XPArgumentValidator.checkValidStringParam(name, "name");
            this.name = name;
        }

        private string[] getValuesAsArray()
        {
            // The target array is sized to the current count before ToArray fills it.
            string[] values = new string[this.values.GetSize()];
            values = (string[])this.values.ToArray(values);
            return values;
        }

        private com.dalrilia.remote.prc.content.transport.client.XPSelectionList toTransport()
        {
            com.dalrilia.remote.prc.content.transport.client.XPSelectionList transportObj = new com.dalrilia.remote.prc.content.transport.client.XPSelectionList();
            transportObj.setName(name);
            // UUID can still be null here for a list that has never been stored.
            transportObj.setUuid(UUID);
            transportObj.setValues(getValuesAsArray());
            transportObj.setContainingFolderUUID(containingFolderUUID);
            return transportObj;
        }


        internal virtual void setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPSelectionList transportSelectionList)
        {
            name = transportSelectionList.getName();
            UUID = transportSelectionList.getUuid();
            // Values are cleared first so the server's list replaces the local one instead of
            // extending it. addValues then requires the list not to be deleted, validates each
            // value and drops duplicates.
            values.Clear();
            addValues(transportSelectionList.getValues());
            containingFolderUUID = transportSelectionList.getContainingFolderUUID();
            markStateLive();
        }

        public static XPSelectionList fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPSelectionList transportSelectionList)
        {
            // A null transport object yields null; the session is checked only when there is
            // something to wrap.
            if (transportSelectionList == null)
                return null;
            XPArgumentValidator.checkNotNull(session, "session");
            XPSelectionList selectionList = new XPSelectionList(session, transportSelectionList.getContainingFolderUUID());
            selectionList.setCurrentFromTransport(transportSelectionList);
            return selectionList;
        }

        internal static XPSelectionList[] fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPSelectionList[] transportSelectionLists)
        {
            if (transportSelectionLists == null)
                return null;
            // Converts element by element with the overload above, so a null element stays null in
            // the result and a null array gives null.
            XPSelectionList[] selectionLists = new XPSelectionList[transportSelectionLists.Length];
            for (int i = 0; i < transportSelectionLists.Length; i++)
            {
                selectionLists[i] = fromTransport(session, transportSelectionLists[i]);
            }
            return selectionLists;
        }

    }
} 
