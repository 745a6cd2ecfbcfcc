/*
 * Creates, fetches and removes selection lists for the session it was built with.
 * createSelectionList only builds an unsaved list marked new; nothing reaches the server until
 * that list's store is called. Removal calls the server only for a live list and then marks the
 * object deleted. The two getters wrap server replies through XPSelectionList.fromTransport and
 * rethrow any failure as the matching client exception.
 */
using System;

using com.dalrilia.openfoundation.util; 
using com.dalrilia.remote.prc.content.folder; 
using com.dalrilia.remote.prc.content.util; 
using com.dalrilia.remote.prc.xp; 
using com.dalrilia.remote.prc.content.transport.client; 
namespace com.dalrilia.remote.prc.content.selectionlist 
{ 
    /// <summary>
    /// Selection List Manager for XPSelectionList instances
    /// </summary>
    public class XPSelectionListManager : IXPSelectionListManager 
    {
        private XPRemoteSession session;

        public XPSelectionListManager(XPRemoteSession session) 
        {
            this.session = session;
        }

        /// <seealso cref="IXPSelectionListManager#createSelectionList(IXPFolder, string, string[])"/>
        public virtual IXPSelectionList createSelectionList(IXPFolder containingFolder, string name, string[] values) 
        {
            XPArgumentValidator.checkNotNull(containingFolder, "containing folder");
            XPArgumentValidator.checkNotNull(containingFolder.getUUID(), "containing folder UUID");
            XPArgumentValidator.checkValidStringParam(name, "name");
            // A string array passes as Object[], so checkNotNull also rejects any null element.
            XPArgumentValidator.checkNotNull(values, "values");
            XPSelectionList newInstance = new XPSelectionList(session, containingFolder.getUUID());
            newInstance.setName(name);
            newInstance.addValues(values);
            // Marked new, not live, so the list exists only locally until its store is called.
            newInstance.markStateNew();
            return newInstance;
        }


        /// <seealso cref="IXPSelectionListManager#removeSelectionList(IXPSelectionList)"/>
        public virtual void removeSelectionList(IXPSelectionList selectionList) 
        {
            XPArgumentValidator.checkNotNull(selectionList, "Selection List");
            // Only a live list has a server copy to remove. If the server call fails, the
            // exception propagates and the list is not marked deleted.
            if (((IXPPersistent)selectionList).isStateLive()) 
            { 
                //Removed directly from folder if live
                IXPContentSelectionListProcedures procedures = session.getContentSelectionListProcedures();
                try 
                {
                    procedures.removeSelectionList(session.getLoginToken(), selectionList.getUUID());
                }
                catch(Exception e) 
		        {
			        throw XPProceduralExceptionTranslationPolicy.translate(e);
		        }
            }
            //if new, just mark the list as deleted
            ((IXPPersistent)selectionList).markStateDeleted();
        }

        /// <seealso cref="IXPSelectionListManager#getSelectionLists(IXPFolder)"/>
        public virtual IXPSelectionList[] getSelectionLists(IXPFolder folder) 
        {
            // The folder must already be stored and not deleted before its lists can be queried.
            XPArgumentValidator.checkNotNull(folder, "folder");
            XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
            ((IXPPersistent)folder).checkStateNotDeleted();
            ((IXPPersistent)folder).checkStateNotNew();
            IXPContentSelectionListProcedures procedures = session.getContentSelectionListProcedures();
            // This empty array is replaced by the conversion result, so a null reply from the
            // server returns null rather than an empty array.
            IXPSelectionList[] selectionLists = new IXPSelectionList[0];
            try 
            {
                com.dalrilia.remote.prc.content.transport.client.XPSelectionList[] transportSelectionLists = procedures.getSelectionLists(session.getLoginToken(), folder.getUUID());
                selectionLists = XPSelectionList.fromTransport(session, transportSelectionLists);
            }
            catch(Exception e) 
		    {
			    XPException exception = XPProceduralExceptionTranslationPolicy.translate(e);
			    throw exception;
		    }
            return selectionLists;
        }

        /// <seealso cref="IXPSelectionListManager#getSelectionList(string)"/>
        public virtual IXPSelectionList getSelectionList(string uuid) 
        {
            XPArgumentValidator.checkValidStringParam(uuid, "UUID");
            IXPContentSelectionListProcedures procedures = session.getContentSelectionListProcedures();
            try 
            {
                com.dalrilia.remote.prc.content.transport.client.XPSelectionList transportSelectionList = procedures.getSelectionList(session.getLoginToken(), uuid);
                // A null reply becomes a null return instead of an exception.
                IXPSelectionList returnedSelectionList = XPSelectionList.fromTransport(session, transportSelectionList);
                return returnedSelectionList;
            }
            catch(Exception e) 
		    {
			    XPException exception = XPProceduralExceptionTranslationPolicy.translate(e);
			    throw exception;
		    }
        }

    }
} 
