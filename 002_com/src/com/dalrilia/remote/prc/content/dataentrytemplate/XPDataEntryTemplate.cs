/*
 * Client-side model of a data entry template: a name, its containing folder, an optional attached
 * presentation template and an ordered list of properties, all edited locally and sent as a whole.
 * store converts the object with toTransport, sends it with the login token through the session's
 * data entry template procedures, and rebuilds every field from the reply with
 * setCurrentFromTransport, which marks it live. fromTransport builds instances the same way from
 * server data. Inherited state checks gate each method: most edits work on new objects, while
 * UUID, folder and attached-template reads need a live one.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Services;

using com.dalrilia.openfoundation.@extension;
using com.dalrilia.remote.prc;

using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.presentationtemplate;
using com.dalrilia.remote.prc.content.security;

namespace com.dalrilia.remote.prc.content.dataentrytemplate
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.content;
	using com.dalrilia.remote.prc.content.folder;
	using com.dalrilia.remote.prc.content.property;
	using com.dalrilia.remote.prc.content.transport.client;
	using com.dalrilia.remote.prc.content.util;
	using com.dalrilia.remote.prc.xp;
	
	public class XPDataEntryTemplate : XPAbstractPersistent, IXPDataEntryTemplate
	{
        private const int INVALID_INDEX = - 1;
		private string name;
		/// <summary>
		/// Assigned only from a server reply, so it stays null until the first store or a load.
		/// </summary>
		private string UUID;
		private string attachedPresentationTemplateUUID;
		
		private string containingFolderUUID;
		/// <summary>
		/// Property names in this list are unique ignoring case, as addProperty enforces;
		/// toTransport sends them in list order.
		/// </summary>
		private XPArrayList properties;
		private XPRemoteSession session;
		
		public XPDataEntryTemplate(XPRemoteSession session, string containingFolderUUID)
		{
			this.session = session;
			properties = new XPArrayList();
			this.containingFolderUUID = containingFolderUUID;
		}
		
		virtual public void  store()
		{
			// Only a deleted object is refused, so both new and live templates are sent.
			checkStateNotDeleted();
			
			// Built before the try, so a failure here is thrown as is rather than translated.
			com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET = toTransport();
			IXPContentDataEntryTemplateProcedures proc = session.getContentDataEntryTemplateProcedures();
			
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate trnDET = proc.storeDataEntryTemplate(session.getLoginToken(), transportDET);
				// The reply replaces all local fields, including the UUID and fresh property
				// objects; if the call fails nothing is replaced and the state stays as it was.
				setCurrentFromTransport(trnDET);
				markStateLive();
			}
			catch (System.Exception e)
			{
				XPException xpex = XPProceduralExceptionTranslationPolicy.translate(e);
				throw xpex;
			}
		}
		
		virtual public void  attachPresentationTemplate(IXPPresentationTemplate presentationTemplate)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(presentationTemplate, "presentation template to be attached");
			XPArgumentValidator.checkNotNull(presentationTemplate.getUUID(), "presentation template UUID");
			
			string targetUUID = presentationTemplate.getUUID();
			// Attaching the UUID already attached is accepted; only a different one is refused.
			// Example: with A attached, attaching A again keeps A, attaching B throws.
			if (!XPArgumentValidator.isNull(attachedPresentationTemplateUUID) && !targetUUID.Equals(attachedPresentationTemplateUUID))
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Cannot attach more than one presentation template.");
			else
				attachedPresentationTemplateUUID = targetUUID;
		}
		
		virtual public void  detachPresentationTemplate()
		{
			// Requires a stored template; the cleared UUID reaches the server only on the next
			// store.
			checkStateLive();
			attachedPresentationTemplateUUID = null;
		}
		
		virtual public IXPPresentationTemplate getAttachedPresentationTemplate()
		{
			checkStateLive();
			IXPPresentationTemplate pt = null;
			// No attached UUID gives null; otherwise the template is fetched through the
			// presentation template manager on every call.
			if (!XPArgumentValidator.isNull(attachedPresentationTemplateUUID))
			{
				IXPPresentationTemplateManager ptManager = session.getContentFactory().getPresentationTemplateManager();
				
				pt = ptManager.getPresentationTemplate(attachedPresentationTemplateUUID);
			}
			return pt;
		}
		
		virtual public IXPBaseProperty[] getAllProperties()
		{
			checkStateNotDeleted();
			return getPropertiesAsArray();
		}

        virtual public IXPBaseProperty getProperty(string propName)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkValidStringParam(propName, "name");
			

			// Blanks are trimmed and names match ignoring case, so " Title " finds a property
			// named "title"; no match gives null.
			return getFirstMatchingProperty(XPStringUtility.Trim(propName));
		}
		
		virtual public void  addProperty(IXPBaseProperty property)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(property, "property");
			
			// An object already in the list is ignored silently; a different object whose name
			// equals an existing one ignoring case throws XPNameAlreadyInUseException.
			if (!properties.Contains(property))
			{
				checkDuplicatedName(property.getName());
				properties.Add(property);
			}
		}
		
		virtual public void  removeProperty(IXPBaseProperty property)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(property, "property");
			
			// Only the first occurrence is removed; an absent property throws
			// XPIllegalArgumentException instead of being ignored.
			int foundIndex = properties.IndexOf(property);
			if (foundIndex > - 1)
				properties.RemoveAt(foundIndex);
			else
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Property " + property.getName() + "  not found in the data entry template.");
		}

        virtual public string getUUID()
		{
			// A template that was never stored throws here, since its UUID comes only from the
			// server.
			checkStateLive();
			return UUID;
		}
		
		virtual public IXPFolder getContainingFolder()
		{
			checkStateLive();
			IXPFolder cFolder = null;
			// A null UUID, or a folder the manager no longer returns, marks this template deleted
			// before the exception, so it cannot be used afterwards.
			checkContainingFolderUUIDNotNull(containingFolderUUID);
			
			IXPFolderManager folderManager = session.getContentFactory().getFolderManager();
			cFolder = folderManager.getFolder(containingFolderUUID);
			checkContainingFolderNotNull(cFolder);
			
			return cFolder;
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

        private IXPBaseProperty[] getPropertiesAsArray()
		{
			IXPBaseProperty[] props = new IXPBaseProperty[properties.GetSize()];
			props = (IXPBaseProperty[]) properties.ToArray(props);
			return props;
		}
		
		internal virtual com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate toTransport()
		{
			com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET = new com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate();
			transportDET.setName(name);
			transportDET.setUuid(UUID);
			transportDET.setAttachedPresentationTemplateUUID(attachedPresentationTemplateUUID);
			transportDET.setContainingFolderUUID(containingFolderUUID);
			// Each property is cast to the concrete XPBaseProperty to reach its toTransport, so
			// every property in the list must be of that class or an InvalidCastException follows.
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] props = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[properties.GetSize()];
			for (int i = 0; i < properties.GetSize(); i++)
			{
				com.dalrilia.remote.prc.content.property.XPBaseProperty baseProp = (com.dalrilia.remote.prc.content.property.XPBaseProperty) (properties.GetElement(i));
				props[i] = baseProp.toTransport();
			}
			transportDET.setProperties(props);
			
			return transportDET;
		}
		
		//for internal use only
		internal virtual void  setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET)
		{
			name = transportDET.getName();
			UUID = transportDET.getUuid();
			containingFolderUUID = transportDET.getContainingFolderUUID();
			attachedPresentationTemplateUUID = transportDET.getAttachedPresentationTemplateUUID();
			// A fresh list replaces the old one, so property objects held from before this call
			// are no longer the ones this template contains.
			properties = new XPArrayList();
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] transportProperties = transportDET.getProperties();
			for (int i = 0; i < transportProperties.Length; i++)
			{
				com.dalrilia.remote.prc.content.property.XPBaseProperty property = null;
				// Obtains the property object for the entry from initializeProperty, then copies
				// the entry's values into it.
				property = com.dalrilia.remote.prc.content.property.XPBaseProperty.initializeProperty(session, transportProperties[i]);
				property.setCurrentFromTransport(transportProperties[i]);
				properties.Add(property);
			}
			
			markStateLive();
		}
		
		//for internal use only
		public static XPDataEntryTemplate fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate transportDET)
		{
			// A null transport object yields null rather than an exception; a null session is
			// refused only when there is data to wrap.
			if (XPArgumentValidator.isNull(transportDET))
				return null;
			else
			{
				XPArgumentValidator.checkNotNull(session, "session");
				// The folder UUID given here is overwritten right after by
				// setCurrentFromTransport, which also marks the result live.
				XPDataEntryTemplate dataEntryTemplate = new XPDataEntryTemplate(session, transportDET.getContainingFolderUUID());
				dataEntryTemplate.setCurrentFromTransport(transportDET);
				return dataEntryTemplate;
			}
		}
		
		//for internal use only
		internal static XPDataEntryTemplate[] fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] transportDET)
		{
			// A null array yields null, and each null element maps to a null slot: [a, null]
			// becomes [template, null].
			if (XPArgumentValidator.isNull(transportDET))
				return null;
			else
			{
				XPDataEntryTemplate[] dataEntryTemplate = new XPDataEntryTemplate[transportDET.Length];
				for (int i = 0; i < transportDET.Length; i++)
					dataEntryTemplate[i] = fromTransport(session, transportDET[i]);
				return dataEntryTemplate;
			}
		}
		
		private void  checkDuplicatedName(string newPropName)
		{
			if (getFirstMatchingProperty(newPropName) != null)
				throw new com.dalrilia.remote.prc.content.XPNameAlreadyInUseException("Duplicated name for property.");
		}

        private IXPBaseProperty getFirstMatchingProperty(string propName)
		{
			if (properties == null)
			{
				return null;
			}
			else
			{
				for (int i = 0; i < properties.GetSize(); i++)
				{
					IXPBaseProperty element = (IXPBaseProperty) (properties.GetElement(i));
					if (XPStringUtility.EqualsIgnoreCase(element.getName(), propName))
						return element;
				}
				return null;
			}
		}
	}
}
