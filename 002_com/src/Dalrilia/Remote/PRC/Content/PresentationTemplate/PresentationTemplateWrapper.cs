/*
 * Adapts a lower-level presentation template API, the IXP* interfaces, to the .NET interfaces
 * IPresentationTemplateManager, IPresentationTemplate and IPublishablePresentationTemplateManager.
 * Each wrapper holds one underlying object and forwards every call to it. Any IXP object it
 * returns is wrapped in a new wrapper, and wrapper arguments are turned back into IXP objects
 * through getUnderlyingObject. Exceptions from the underlying layer are rethrown as .NET or
 * content exception types that carry only the message text, and remote failures become
 * SoapException server faults. The managers hand out PresentationTemplateWrapper instances and
 * cast template arguments back to that class, so templates passed in must come from these wrappers
 * or be null.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.presentationtemplate;

namespace Dalrilia.Remote.PRC.Content.PresentationTemplate
{
	/// <summary>
	/// Manager wrapper over IXPPresentationTemplateManager that creates, looks up, lists, removes
	/// and validates templates. It converts folder and template arguments down to IXP objects and
	/// wraps every returned template in a PresentationTemplateWrapper.
	/// </summary>
	internal class PresentationTemplateManagerWrapper : IPresentationTemplateManager
	{
		/// <summary>
		/// The underlying manager that every call forwards to. The constructor sets it once and
		/// never checks it for null, so a null here only surfaces as a NullReferenceException on
		/// the first forwarded call.
		/// </summary>
		private IXPPresentationTemplateManager wrappedInterface;

		public PresentationTemplateManagerWrapper(IXPPresentationTemplateManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface ;
		}

		/// <summary>
		/// Exposes the wrapped IXP object so other wrappers can unwrap this one when passing it
		/// back down. It is returned as Object, so callers must cast it to the IXP type they
		/// expect.
		/// </summary>
		public Object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}


		/// <summary>
		/// Creates a template in the given folder and returns it wrapped, or returns null when the
		/// underlying call returns null.
		/// </summary>
		public IPresentationTemplate CreatePresentationTemplate(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, String name, String templateText)
		{
			try
			{
				IXPFolder xpContainingFolder;

				// A null folder is passed down as null. Any non-null folder must be a
				// FolderWrapper, or the cast throws InvalidCastException before the underlying
				// manager is reached.
				xpContainingFolder = containingFolder == null ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) containingFolder).getUnderlyingObject();

				IXPFolder xpcontainingFolder = xpContainingFolder;
				System.String xpname = name;
				System.String xptemplateText = templateText;

				// Only null-pointer, illegal-argument and illegal-state failures are translated
				// for this call. Any other exception from createPresentationTemplate, including
				// content or remote errors, has no matching catch and reaches the caller in its
				// underlying type.
				IXPPresentationTemplate result = wrappedInterface.createPresentationTemplate(xpcontainingFolder,xpname,xptemplateText);
				IPresentationTemplate __return = result == null ? null : new PresentationTemplateWrapper(result);
				return __return;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				// The new exception carries only the message text and no inner exception, so the
				// underlying exception object and its stack trace are not kept past this point.
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e1){
				throw new System.ArgumentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Looks up one template by UUID. A null lookup result comes back as null rather than as an
		/// exception.
		/// </summary>
		public IPresentationTemplate GetPresentationTemplate(String UUID)
		{
			try
			{
				System.String xpUUID = UUID;

				IXPPresentationTemplate result = wrappedInterface.getPresentationTemplate(xpUUID);
				IPresentationTemplate __return = result == null ? null : new PresentationTemplateWrapper(result);
				return __return;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e1){
				throw new System.ArgumentException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				// ServerFaultCode marks the SOAP fault as caused on the server side rather than by
				// the request.
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Lists the templates in a folder and wraps each element. The folder argument follows the
		/// same null-or-FolderWrapper rule as CreatePresentationTemplate.
		/// </summary>
		public IPresentationTemplate[] GetPresentationTemplates(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
		{
			try
			{
				IXPFolder xpFolder;

				xpFolder = folder == null ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) folder).getUnderlyingObject();

				IXPFolder xpfolder = xpFolder;

				IXPPresentationTemplate[] result1 = wrappedInterface.getPresentationTemplates(xpfolder);
				// The output array is allocated at the same length, so positions line up one to
				// one. If the underlying call returned a null array, reading Length would throw a
				// NullReferenceException, which no catch below handles.
				IPresentationTemplate[]  cs_result1 = new IPresentationTemplate [result1.Length];
				for (int index = 0; index < result1.Length; index ++)
				{
					// Null elements stay null in the same slot, so an underlying array [t1, null,
					// t2] becomes [wrapper(t1), null, wrapper(t2)]. Every call builds new
					// wrappers, so the same template listed twice yields two distinct wrapper
					// objects.
					IPresentationTemplate __return = result1[index] == null ? null : new PresentationTemplateWrapper(result1[index]);
					cs_result1[index] = __return;
				}
				return cs_result1;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Removes a template by unwrapping it to the IXP object that the underlying manager
		/// expects.
		/// </summary>
		public void RemovePresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				// Null passes through as null. Any other argument must be a
				// PresentationTemplateWrapper, such as one returned by this manager, or the cast
				// throws InvalidCastException.
				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				// Unlike the lookup methods, this call does not translate XPIllegalStateException,
				// so that exception reaches the caller in its underlying type.
				wrappedInterface.removePresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Passes the template and the candidate text to the underlying validateTemplateText and
		/// returns the strings it produces.
		/// </summary>
		public String[] ValidateTemplateText(IPresentationTemplate presentationTemplate, String templateText)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;
				System.String xptemplateText = templateText;

				System.String[] result1 = wrappedInterface.validateTemplateText(xppresentationtemplate,xptemplateText);
				// The element-by-element copy yields a new array separate from the one the
				// underlying call returned, so callers can change it without touching that array.
				// An empty result gives an empty array, and a null result throws at the Length
				// read.
				System.String[] cs_result1 = new System.String [result1.Length];
				for (int index = 0; index < result1.Length; index ++)
				{
					System.String __return = result1[index];
					cs_result1[index] = __return;
				}
				return cs_result1;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Delegates to the wrapped manager, so the string comes from the underlying object and not
		/// from this wrapper.
		/// </summary>
		public override System.String ToString()
		{
			return wrappedInterface.ToString();
		}


	}
	/// <summary>
	/// Wraps one IXPPresentationTemplate, exposing its getters and setters as .NET properties and
	/// its other operations as methods. Setter values go straight to the underlying object. Store
	/// forwards to the underlying store call.
	/// </summary>
	internal class PresentationTemplateWrapper : IPresentationTemplate
	{
		/// <summary>
		/// The single underlying template. The managers read it back through getUnderlyingObject
		/// when this wrapper is passed to them.
		/// </summary>
		private IXPPresentationTemplate wrappedInterface;

		public PresentationTemplateWrapper(IXPPresentationTemplate wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface ;
		}

		public Object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		/// <summary>
		/// Like most getters here, this one translates only XPIllegalStateException. Anything else
		/// thrown by isExpired propagates unchanged.
		/// </summary>
		public Boolean Expired
		{
			get
			{
				try
				{
					System.Boolean result = wrappedInterface.isExpired();
					System.Boolean __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public String Extension
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getExtension();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
			// Translates null-pointer, illegal-state and illegal-argument failures from
			// setExtension. No check runs here, so any check on the value is left to the
			// underlying object.
			set
			{
				try
				{
					System.String xpextension = value;

					wrappedInterface.setExtension(xpextension);
				}
				catch(XPNullPointerException e1)
				{
					throw new System.NullReferenceException(e1.GetMessage());
				}
				catch(XPIllegalStateException e1)
				{
					throw new System.InvalidOperationException(e1.GetMessage());
				}
				catch(XPIllegalArgumentException e1)
				{
					throw new System.ArgumentException(e1.GetMessage());
				}
			}
		}

		public System.DateTime LastPublishedDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime result = wrappedInterface.getLastPublishedDate();
					// Convert returns an object, and this cast unboxes it, so the result must be a
					// boxed DateTime. A null result throws NullReferenceException and any other
					// type throws InvalidCastException; neither is caught below.
					// HasLastPublishedDate reports, through hasLastPublishedDate, whether a date
					// is present.
					System.DateTime __val = (System.DateTime)com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(result);
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public Int32 LastPublishedUserID
		{
			get
			{
				try
				{
					// Returns the underlying Int32 unchanged, with no conversion or range check in
					// this layer.
					System.Int32 result = wrappedInterface.getLastPublishedUserID();
					System.Int32 __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public String Name
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getName();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
			set
			{
				try
				{
					System.String xpname = value;

					// Illegal-state, illegal-argument and null-pointer failures from setName are
					// translated. Any other exception propagates in its underlying type.
					wrappedInterface.setName(xpname);
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
				catch(XPIllegalArgumentException e1)
				{
					throw new System.ArgumentException(e1.GetMessage());
				}
				catch(XPNullPointerException e1)
				{
					throw new System.NullReferenceException(e1.GetMessage());
				}
			}
		}

		public String PreviewURL
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getPreviewURL();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public String PublishURL
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getPublishURL();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		/// <summary>
		/// Publishable is the only property getter that also translates content, security and
		/// remote failures. Reading it can therefore raise ContentSecurityException,
		/// ContentException or SoapException as well as InvalidOperationException.
		/// </summary>
		public Boolean Publishable
		{
			get
			{
				try
				{
					System.Boolean result = wrappedInterface.isPublishable();
					System.Boolean __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
				catch(XPContentSecurityException e1)
				{
					throw new ContentSecurityException(e1.GetMessage());
				}
				catch(XPContentException e1)
				{
					throw new ContentException(e1.GetMessage());
				}
				catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
					throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
				}
			}
		}

		public Boolean Published
		{
			get
			{
				try
				{
					System.Boolean result = wrappedInterface.isPublished();
					System.Boolean __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public Boolean Searchable
		{
			get
			{
				try
				{
					System.Boolean result = wrappedInterface.isSearchable();
					System.Boolean __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
			set
			{
				try
				{
					System.Boolean xpsearchable = value;

					// This setter translates only XPIllegalStateException from setSearchable.
					wrappedInterface.setSearchable(xpsearchable);
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public String TemplateText
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getTemplateText();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
			set
			{
				try
				{
					System.String xptemplateText = value;

					// Only null-pointer and illegal-state failures from setTemplateText are
					// translated. To check text before saving it, use the managers'
					// ValidateTemplateText, which returns its findings as a string array.
					wrappedInterface.setTemplateText(xptemplateText);
				}
				catch(XPNullPointerException e1)
				{
					throw new System.NullReferenceException(e1.GetMessage());
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		public String UUID
		{
			get
			{
				try
				{
					System.String result = wrappedInterface.getUUID();
					System.String __val = result;
					return __val;
				}
				catch(XPIllegalStateException e1)
				{
					throw new InvalidOperationException(e1.GetMessage());
				}
			}
		}

		/// <summary>
		/// Forwards to clearAssociatedPortletID. Only illegal-state failures are translated.
		/// </summary>
		public void ClearAssociatedPortletID()
		{
			try
			{
				wrappedInterface.clearAssociatedPortletID();
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Returns the raw Int32 from getAssociatedPortletID with no conversion.
		/// </summary>
		public Int32 GetAssociatedPortletID()
		{
			try
			{
				System.Int32 result = wrappedInterface.getAssociatedPortletID();
				System.Int32 __val = result;
				return __val;
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Wraps the attached data entry template in a new DataEntryTemplateWrapper on each call,
		/// or returns null when the underlying call returns null.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate GetAttachedDataEntryTemplate()
		{
			try
			{
				IXPDataEntryTemplate result = wrappedInterface.getAttachedDataEntryTemplate();
				Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate __return = result == null ? null : new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper(result);
				return __return;
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
			catch(XPContentSecurityException e1)
			{
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch(XPContentException e1)
			{
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Wraps the containing folder in a new FolderWrapper. The managers can unwrap that wrapper
		/// again when it is passed to CreatePresentationTemplate or GetPresentationTemplates.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder()
		{
			try
			{
				IXPFolder result = wrappedInterface.getContainingFolder();
				Dalrilia.Remote.PRC.Content.Folder.IFolder __return = result == null ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper(result);
				return __return;
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
			catch(XPContentSecurityException e1)
			{
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch(XPContentException e1)
			{
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		public Boolean HasLastPublishedDate()
		{
			try
			{
				System.Boolean result = wrappedInterface.hasLastPublishedDate();
				System.Boolean __val = result;
				return __val;
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Passes portletID through unchanged. No range check runs here; the only failures
		/// translated are illegal-state and illegal-argument, which become
		/// InvalidOperationException and ArgumentException.
		/// </summary>
		public void SetAssociatedPortletID(Int32 portletID)
		{
			try
			{
				System.Int32 xpportletID = portletID;

				wrappedInterface.setAssociatedPortletID(xpportletID);
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
			catch(XPIllegalArgumentException e1)
			{
				throw new System.ArgumentException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Forwards to the underlying store. This is the only member that maps
		/// XPNameAlreadyInUseException, turning it into NameAlreadyInUseException.
		/// </summary>
		public void Store()
		{
			try
			{
				wrappedInterface.store();
			}
			catch(XPContentSecurityException e1)
			{
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch(com.dalrilia.remote.prc.content.XPNameAlreadyInUseException e1)
			{
				throw new Dalrilia.Remote.PRC.Content.NameAlreadyInUseException(e1.GetMessage());
			}
			catch(XPIllegalStateException e1)
			{
				throw new InvalidOperationException(e1.GetMessage());
			}
			catch(XPContentException e1)
			{
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Delegates to the wrapped template, so the string comes from the underlying object.
		/// </summary>
		public override System.String ToString()
		{
			return wrappedInterface.ToString();
		}


	}
	/// <summary>
	/// Manager wrapper over IXPPublishablePresentationTemplateManager that implements both manager
	/// interfaces. It repeats the shared methods with the same exception translations and adds
	/// expire, unexpire, preview and publish calls. Each added call unwraps a
	/// PresentationTemplateWrapper and forwards it.
	/// </summary>
	internal class PublishablePresentationTemplateManagerWrapper : IPublishablePresentationTemplateManager, IPresentationTemplateManager
	{
		/// <summary>
		/// The underlying publishable manager. It is set once in the constructor, and every method,
		/// including the ones shared with the plain manager, forwards to it.
		/// </summary>
		private IXPPublishablePresentationTemplateManager wrappedInterface;

		public PublishablePresentationTemplateManagerWrapper(IXPPublishablePresentationTemplateManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface ;
		}

		public Object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}


		/// <summary>
		/// Same conversion and the same three translated exception kinds as the plain manager's
		/// CreatePresentationTemplate. Content and remote failures are not translated here.
		/// </summary>
		public IPresentationTemplate CreatePresentationTemplate(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, String name, String templateText)
		{
			try
			{
				IXPFolder xpContainingFolder;

				xpContainingFolder = containingFolder == null ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) containingFolder).getUnderlyingObject();

				IXPFolder xpcontainingFolder = xpContainingFolder;
				System.String xpname = name;
				System.String xptemplateText = templateText;

				IXPPresentationTemplate result = wrappedInterface.createPresentationTemplate(xpcontainingFolder,xpname,xptemplateText);
				IPresentationTemplate __return = result == null ? null : new PresentationTemplateWrapper(result);
				return __return;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e1){
				throw new System.ArgumentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
		}

		/// <summary>
		/// Expires a template. A null argument passes down as null; any other argument must be a
		/// PresentationTemplateWrapper, or the cast throws InvalidCastException.
		/// </summary>
		public void ExpirePresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				// The expire, preview, publish and unexpire calls in this class each translate the
				// same five kinds: null-pointer, illegal-state, security, content and remote
				// failures.
				wrappedInterface.expirePresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Same lookup as the plain manager. A null underlying result comes back as null.
		/// </summary>
		public IPresentationTemplate GetPresentationTemplate(String UUID)
		{
			try
			{
				System.String xpUUID = UUID;

				IXPPresentationTemplate result = wrappedInterface.getPresentationTemplate(xpUUID);
				IPresentationTemplate __return = result == null ? null : new PresentationTemplateWrapper(result);
				return __return;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e1){
				throw new System.ArgumentException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Same listing as the plain manager. Null elements stay in place, and every non-null
		/// element gets a new PresentationTemplateWrapper.
		/// </summary>
		public IPresentationTemplate[] GetPresentationTemplates(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
		{
			try
			{
				IXPFolder xpFolder;

				xpFolder = folder == null ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) folder).getUnderlyingObject();

				IXPFolder xpfolder = xpFolder;

				IXPPresentationTemplate[] result1 = wrappedInterface.getPresentationTemplates(xpfolder);
				IPresentationTemplate[]  cs_result1 = new IPresentationTemplate [result1.Length];
				for (int index = 0; index < result1.Length; index ++)
				{
					IPresentationTemplate __return = result1[index] == null ? null : new PresentationTemplateWrapper(result1[index]);
					cs_result1[index] = __return;
				}
				return cs_result1;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Forwards the unwrapped template to previewPresentationTemplate and returns nothing.
		/// </summary>
		public void PreviewPresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				wrappedInterface.previewPresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Forwards the unwrapped template to publishPresentationTemplate and returns nothing.
		/// </summary>
		public void PublishPresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				wrappedInterface.publishPresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// As in the plain manager, XPIllegalStateException from removal is not translated and
		/// reaches the caller in its underlying type.
		/// </summary>
		public void RemovePresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				wrappedInterface.removePresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Forwards the unwrapped template to unexpirePresentationTemplate, the counterpart of
		/// ExpirePresentationTemplate.
		/// </summary>
		public void UnexpirePresentationTemplate(IPresentationTemplate presentationTemplate)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;

				wrappedInterface.unexpirePresentationTemplate(xppresentationtemplate);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException e1){
				throw new ContentSecurityException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Returns a new array holding the validation strings in the same order. Illegal-argument
		/// and security failures are not translated here.
		/// </summary>
		public String[] ValidateTemplateText(IPresentationTemplate presentationTemplate, String templateText)
		{
			try
			{
				IXPPresentationTemplate xppresentationTemplate;

				xppresentationTemplate = presentationTemplate == null ? null : (IXPPresentationTemplate) ((PresentationTemplateWrapper) presentationTemplate).getUnderlyingObject();

				IXPPresentationTemplate xppresentationtemplate = xppresentationTemplate;
				System.String xptemplateText = templateText;

				System.String[] result1 = wrappedInterface.validateTemplateText(xppresentationtemplate,xptemplateText);
				System.String[] cs_result1 = new System.String [result1.Length];
				for (int index = 0; index < result1.Length; index ++)
				{
					System.String __return = result1[index];
					cs_result1[index] = __return;
				}
				return cs_result1;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e1){
				throw new System.NullReferenceException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e1){
				throw new System.InvalidOperationException(e1.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException e1){
				throw new ContentException(e1.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e1){
				throw new SoapException (e1.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Delegates to the wrapped publishable manager.
		/// </summary>
		public override System.String ToString()
		{
			return wrappedInterface.ToString();
		}


	}
}
