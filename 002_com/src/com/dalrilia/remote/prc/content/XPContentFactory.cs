/*
 * Hands out one manager per kind of persistent content, each bound to the remote session given at
 * construction. Every getter builds a new manager on each call, so two calls never return the same
 * instance, and the managers share nothing but that session reference. Other classes, such as the
 * folder ACL and the selection list, reach the folder manager through the session's content
 * factory.
 */
using com.dalrilia.remote.prc.content.item; 
using com.dalrilia.remote.prc.content.dataentrytemplate; 
using com.dalrilia.remote.prc.content.folder; 
using com.dalrilia.remote.prc.content.presentationtemplate; 
using com.dalrilia.remote.prc.content.property; 
using com.dalrilia.remote.prc.content.selectionlist; 
using com.dalrilia.remote.prc.xp; 
namespace com.dalrilia.remote.prc.content { 
    /// <summary>
    /// An entry point to get Managers for all the persistent components
    /// </summary>
    public class XPContentFactory : IXPContentFactory 
    {
        /// <summary>
        /// The only state this class holds. It is passed unchanged to every manager created and is
        /// never checked for null here.
        /// </summary>
        private XPRemoteSession session;
        public XPContentFactory(XPRemoteSession session) 
        {
            this.session = session;
        }

        /// <seealso cref="IXPContentFactory#getContentItemManager()"/>
        public virtual IXPContentItemManager getContentItemManager() 
        {
            // A fresh manager is made per call, so a caller that wants to reuse one must keep the
            // returned reference.
            XPContentItemManager contentItemMgr = new XPContentItemManager(session);
            return contentItemMgr;
        }

        /// <seealso cref="IXPContentFactory#getDataEntryTemplateManager()"/>
        public virtual IXPDataEntryTemplateManager getDataEntryTemplateManager() 
        {
            XPDataEntryTemplateManager dataEntryTemplateMgr = new XPDataEntryTemplateManager(session);
            return dataEntryTemplateMgr;
        }

        /// <seealso cref="IXPContentFactory#getFolderManager()"/>
        public virtual IXPFolderManager getFolderManager() 
        {
            XPFolderManager fldrMgr = new XPFolderManager(session);
            return fldrMgr;
        }

        /// <seealso cref="IXPContentFactory#getPresentationTemplateManager()"/>
        public virtual IXPPresentationTemplateManager getPresentationTemplateManager() 
        {
            XPPresentationTemplateManager presentationTemplateMgr = new XPPresentationTemplateManager(session);
            return presentationTemplateMgr;
        }

        /// <seealso cref="IXPContentFactory#getPublishablePresentationTemplateManager()"/>
        public virtual IXPPublishablePresentationTemplateManager getPublishablePresentationTemplateManager() 
        {
            // Publishable presentation templates get their own manager type, separate from the
            // plain presentation template manager above.
            XPPublishablePresentationTemplateManager publishablePresentationTemplateMgr = new XPPublishablePresentationTemplateManager(session);
            return publishablePresentationTemplateMgr;
        }

        /// <seealso cref="IXPContentFactory#getPropertyManager()"/>
        public virtual IXPPropertyManager getPropertyManager() 
        {
            XPPropertyManager contentPropertyMgr = new XPPropertyManager(session);
            return contentPropertyMgr;
        }

        /// <seealso cref="IXPContentFactory#getSelectionListManager()"/>
        public virtual IXPSelectionListManager getSelectionListManager() 
        {
            XPSelectionListManager selectionListMgr = new XPSelectionListManager(session);
            return selectionListMgr;
        }

    }

} 
