/*
 * Client-side model of a content folder: a name, a server-assigned UUID and path, a parent folder
 * UUID and a set of associated portlet IDs. Edits stay local until store sends the toTransport
 * snapshot through the session's folder procedures and rebuilds the fields from the reply with
 * setCurrentFromTransport, which marks the folder live. Parent lookup and ACL retrieval go back to
 * the server through the session's content factory and security procedures. Inherited state checks
 * gate each method: UUID, path and parent need a live folder, the rest only one that is not
 * deleted.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;


using com.dalrilia.remote.prc;
using com.dalrilia.openfoundation.@extension;

using com.dalrilia.remote.prc.content;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.content.security;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;

namespace com.dalrilia.remote.prc.content.folder
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.content;
	using com.dalrilia.remote.prc.content.security;
	using com.dalrilia.remote.prc.content.transport.client;
	using com.dalrilia.remote.prc.content.util;
	using com.dalrilia.remote.prc.xp;
	using com.dalrilia.openfoundation.@extension;
	
	public class XPFolder : XPAbstractPersistent, IXPFolder
	{
        private string name;
		private string UUID;
		/// <summary>
		/// Set only from a server reply, like UUID.
		/// </summary>
		private string path;
		
		/// <summary>
		/// Null means no parent; getParentFolder then returns null.
		/// </summary>
		private string parentFolderUUID;
		/// <summary>
		/// Holds XPInteger objects, unwrapped to ints by getPortletIDsAsArray.
		/// </summary>
		private XPArrayList associatedPortletIDs;
		private XPRemoteSession session;
		
		public XPFolder(XPRemoteSession session, string parentFolderUUID)
		{
			this.session = session;
			this.parentFolderUUID = parentFolderUUID;
			associatedPortletIDs = new XPArrayList();
		}
		
		virtual public void  store()
		{
			// A new folder is sent with a null UUID and path, which the reply then fills in.
			checkStateNotDeleted();
			com.dalrilia.remote.prc.content.transport.client.XPFolder transportFolder = toTransport();
			IXPContentFolderProcedures proc = session.getContentFolderProcedures();
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPFolder trnFolder = proc.storeFolder(session.getLoginToken(), transportFolder);
				// Overwrites every field, the portlet list included, from the reply; on failure
				// the folder keeps its local values and state.
				setCurrentFromTransport(trnFolder);
				markStateLive();
			}
			catch (System.Exception e)
			{
				XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
				throw xpex;
			}
		}
		
		virtual public string getName()
		{
			checkStateNotDeleted();
			return name;
		}
		
		virtual public void  setName(string name)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkValidStringParam(name, "name");
			
			this.name = name;
		}
		
		virtual public string getPath()
		{
			checkStateLive();
			return path;
		}
		
		virtual public string getUUID()
		{
			checkStateLive();
			return UUID;
		}
		
		virtual public IXPFolder getParentFolder()
		{
			checkStateLive();
			IXPFolder parentFolder = null;
			IXPFolderManager folderManager = session.getContentFactory().getFolderManager();
			// With no parent UUID the result stays null.
			if (XPArgumentValidator.isNull(parentFolderUUID))
			{
				if (!UUID.Equals(folderManager.getRootFolder().getUUID()))
					XPProceduralExceptionTranslationPolicy.createInternalException("Parent folder does not exist.");
			}
			else
			{
				parentFolder = folderManager.getFolder(parentFolderUUID);
				// A parent the manager no longer returns marks this folder deleted and throws, so
				// the folder is unusable afterwards.
				checkContainingFolderNotNull(parentFolder);
			}
			
			return parentFolder;
		}
		
		virtual public IXPFolderACL getFolderACL()
		{
			checkStateNotDeleted();
			
			IXPContentSecurityProcedures proc = session.getContentSecurityProcedures();
			com.dalrilia.remote.prc.content.transport.client.XPFolderACL transportACL = null;
            try
            {
                // The ACL is fetched from the server on every call; only deleted folders are
                // refused before it.
                transportACL = proc.getFolderACL(session.getLoginToken(), UUID);
            }
            catch (Exception e)
            {
                XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
                throw xpex;
            }
			
			// Converted outside the try, so exceptions from fromTransport are not translated.
			com.dalrilia.remote.prc.content.security.XPFolderACL folderACL = com.dalrilia.remote.prc.content.security.XPFolderACL.fromTransport(session, transportACL);
			
			return folderACL;
		}
		
		virtual public int[] getAssociatedPortletIDs()
		{
			checkStateNotDeleted();
			// Returns a freshly built int array on every call, so changing it does not affect the
			// folder.
			return getPortletIDsAsArray();
		}

        virtual public void addAssociatedPortletID(int portletID)
        {
            checkStateNotDeleted();
            // Validated before wrapping; the id is added only if the list does not already contain
            // an equal XPInteger.
            XPArgumentValidator.checkNonNegativeInt(portletID, "associated portlet id", false);

            XPInteger XPportletID = new XPInteger(portletID);
            if (!associatedPortletIDs.Contains(XPportletID))
                associatedPortletIDs.Add(XPportletID);
        }

        virtual public void removeAssociatedPortletID(int portletID)
        {
            checkStateNotDeleted();
            XPArgumentValidator.checkNonNegativeInt(portletID, "associated portlet id", false);

            XPInteger XPportletID = new XPInteger(portletID);
            // An id that is not in the list is ignored without error.
            if (associatedPortletIDs.Contains(XPportletID))
                associatedPortletIDs.Remove(XPportletID);
        }

        private int[] getPortletIDsAsArray()
		{
			int[] portletIds = new int[associatedPortletIDs.GetSize()];
			for (int i = 0; i < portletIds.Length; i++)
			{
				XPInteger XPid = (XPInteger) (associatedPortletIDs.GetElement(i));
				portletIds[i] = XPid.IntValue();
			}
			
			return portletIds;
		}
		
		//Should not be called by user application.
		internal virtual com.dalrilia.remote.prc.content.transport.client.XPFolder toTransport()
		{
			com.dalrilia.remote.prc.content.transport.client.XPFolder transportFolder = new com.dalrilia.remote.prc.content.transport.client.XPFolder();
			transportFolder.setName(name);
			transportFolder.setUuid(UUID);
			transportFolder.setPath(path);
			transportFolder.setParentFolderUUID(parentFolderUUID);
			transportFolder.setAssociatedPortletIDs(getPortletIDsAsArray());
			return transportFolder;
		}
		
		//For internal use only
		internal virtual void  setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPFolder transportFolder)
		{
			this.name = transportFolder.getName();
			this.UUID = transportFolder.getUuid();
			this.path = transportFolder.getPath();
			this.parentFolderUUID = transportFolder.getParentFolderUUID();
			// The existing list is cleared and refilled rather than replaced.
			this.associatedPortletIDs.Clear();
			int[] portletIds = transportFolder.getAssociatedPortletIDs();
			for (int i = 0; i < portletIds.Length; i++)
				this.associatedPortletIDs.Add(new XPInteger(portletIds[i]));
			
			this.markStateLive();
		}
		
		internal static XPFolder fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPFolder transportFolder)
		{
			// A null transport folder gives null; the session is checked only when there is data.
			if (XPArgumentValidator.isNull(transportFolder))
				return null;
			else
			{
				XPArgumentValidator.checkNotNull(session, "session");
				XPFolder folder = new XPFolder(session, transportFolder.getParentFolderUUID());
				folder.setCurrentFromTransport(transportFolder);
				return folder;
			}
		}
		
		internal static XPFolder[] fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPFolder[] transportFolders)
		{
			// Unlike the single-folder overload, a null array is an error here and throws
			// XPNullPointerException; null elements still map to null folders.
			if (XPArgumentValidator.isNull(transportFolders))
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("The returning folders from Content Server is null.");
			
			XPFolder[] folders = new XPFolder[transportFolders.Length];
			for (int i = 0; i < transportFolders.Length; i++)
			{
				folders[i] = fromTransport(session, transportFolders[i]);
			}
				
			return folders;
		}
	}
}
