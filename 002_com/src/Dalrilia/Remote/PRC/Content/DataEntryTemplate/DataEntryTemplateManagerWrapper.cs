/*
 * Adapts a lower-level data entry template manager to the IDataEntryTemplateManager interface.
 * Each call unwraps folder or template arguments to the objects they wrap and forwards them to the
 * wrapped manager. Returned templates are wrapped in DataEntryTemplateWrapper, and lower-level
 * exceptions are rethrown as .NET, content or SOAP exceptions carrying the same message. A null
 * argument is passed on as null, and a null result comes back as null rather than as a wrapper.
 */
using System;
using System.Web.Services.Protocols;
using Dalrilia.Remote.PRC;
using IXPDataEntryTemplateManager = com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplateManager;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using XPContentException = com.dalrilia.remote.prc.content.XPContentException;
using XPContentSecurityException = com.dalrilia.remote.prc.content.XPContentSecurityException;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using IXPDataEntryTemplate = com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate;
using IXPFolder = com.dalrilia.remote.prc.content.folder.IXPFolder;
using XPRemoteException = com.dalrilia.openfoundation.extension.XPRemoteException;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;

namespace Dalrilia.Remote.PRC.Content.DataEntryTemplate {
	/// <summary>
	/// Holds one wrapped manager for its whole life and keeps no other state, so every call goes
	/// straight through to that manager.
	/// </summary>
	internal class DataEntryTemplateManagerWrapper : IDataEntryTemplateManager
	{
		/// <summary>
		/// Set only by the constructor and never reassigned; it is not null-checked, so a null here
		/// shows up as a NullReferenceException on the first call.
		/// </summary>
		private IXPDataEntryTemplateManager wrappedInterface;

		public DataEntryTemplateManagerWrapper(IXPDataEntryTemplateManager wrappedInterface) 
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Hands out the wrapped manager as a plain object, the same way this class unwraps
		/// FolderWrapper and DataEntryTemplateWrapper arguments.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		#region IDataEntryTemplateManager Members

		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate CreateDataEntryTemplate(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, string name)
		{
			try {
				// The cast goes through object to FolderWrapper, so any other IFolder
				// implementation throws InvalidCastException, which none of the catch clauses
				// below translate. A null folder is forwarded as null, and the wrapped manager
				// decides whether that is allowed.
				IXPFolder xpFolder = (containingFolder == null) ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) (object) containingFolder).getUnderlyingObject();
				IXPDataEntryTemplate xpTemplate = wrappedInterface.createDataEntryTemplate(xpFolder, name);
				// A null result stays null instead of becoming a wrapper around nothing.
				return (xpTemplate == null) ? null : new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper(xpTemplate);
			}
			catch(XPNullPointerException pnpe) {
				throw new NullReferenceException(pnpe.GetMessage());
			}
			catch(XPIllegalArgumentException pia) {
				throw new ArgumentException(pia.GetMessage());
			}
			catch(XPIllegalStateException pise) {
				throw new InvalidOperationException(pise.GetMessage());
			}
			catch(XPContentSecurityException pcse) {
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(pcse.GetMessage());
			}
			catch(XPContentException pce) {
				throw new Dalrilia.Remote.PRC.Content.ContentException(pce.GetMessage());
			}
			catch(XPRemoteException pre) {
				// Remote failures reach callers as a SOAP server fault rather than as a content
				// exception.
				throw new SoapException(pre.GetMessage(), SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Looks up by uuid, passed through unchanged. It maps the same exceptions as
		/// CreateDataEntryTemplate except XPIllegalStateException, which has no handler here.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate GetDataEntryTemplate(string uuid)
		{
			try {
				IXPDataEntryTemplate xpTemplate = wrappedInterface.getDataEntryTemplate(uuid);
				return (xpTemplate == null) ? null : new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper(xpTemplate);
			}
			catch(XPNullPointerException pnpe) {
				throw new NullReferenceException(pnpe.GetMessage());
			}
			catch(XPIllegalArgumentException pia) {
				throw new ArgumentException(pia.GetMessage());
			}
			catch(XPContentSecurityException pcse) {
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(pcse.GetMessage());
			}
			catch(XPContentException pce) {
				throw new Dalrilia.Remote.PRC.Content.ContentException(pce.GetMessage());
			}
			catch(XPRemoteException pre) {
				throw new SoapException(pre.GetMessage(), SoapException.ServerFaultCode);
			}
		}
		
		/// <summary>
		/// Looks up a template by folder and name, using the same folder unwrapping and null
		/// handling as CreateDataEntryTemplate.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate GetDataEntryTemplate(Dalrilia.Remote.PRC.Content.Folder.IFolder folder, string name)
		{
			try {
				IXPFolder xpFolder = (folder == null) ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) (object) folder).getUnderlyingObject();
				IXPDataEntryTemplate xpTemplate = wrappedInterface.getDataEntryTemplate(xpFolder, name);
				return (xpTemplate == null) ? null : new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper(xpTemplate);
			}
			catch(XPIllegalStateException pise) {
				throw new InvalidOperationException(pise.GetMessage());
			}
			catch(XPIllegalArgumentException pia) {
				throw new ArgumentException(pia.GetMessage());
			}
			catch(XPNullPointerException pnpe) {
				throw new NullReferenceException(pnpe.GetMessage());
			}
			catch(XPContentSecurityException pcse) {
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(pcse.GetMessage());
			}
			catch(XPContentException pce) {
				throw new Dalrilia.Remote.PRC.Content.ContentException(pce.GetMessage());
			}
			catch(XPRemoteException pre) {
				throw new SoapException(pre.GetMessage(), SoapException.ServerFaultCode);
			}
		}
		
		/// <summary>
		/// Returns an array the same length as the wrapped manager's result, with each element
		/// wrapped in place. If the wrapped manager returned a null array, reading its Length would
		/// throw an uncaught NullReferenceException.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate[] GetDataEntryTemplates(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
		{
			try {
				IXPFolder xpFolder = (folder == null) ? null : (IXPFolder) ((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper) (object) folder).getUnderlyingObject();
				IXPDataEntryTemplate[] xpTemplates = wrappedInterface.getDataEntryTemplates(xpFolder);
				Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate[] arrDE = new Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate[xpTemplates.Length];

				for (int i = 0; i < xpTemplates.Length; i++)
					{
						// Null elements stay null at the same index. For example, a result of [t1,
						// null, t3] becomes [wrapper(t1), null, wrapper(t3)].
						arrDE[i] = (xpTemplates[i] == null) ? null : new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper(xpTemplates[i]);
					}

				return arrDE;
			}
			catch(XPIllegalStateException pise) {
				throw new InvalidOperationException(pise.GetMessage());
			}
			catch(XPNullPointerException pnpe) {
				throw new NullReferenceException(pnpe.GetMessage());
			}
			catch(XPContentSecurityException pcse) {
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(pcse.GetMessage());
			}
			catch(XPContentException pce) {
				throw new Dalrilia.Remote.PRC.Content.ContentException(pce.GetMessage());
			}
			catch(XPRemoteException pre) {
				throw new SoapException(pre.GetMessage(), SoapException.ServerFaultCode);
			}
		}
		
		public void RemoveDataEntryTemplate(Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate dataEntryTemplate)
		{
			try {
				// Unwraps through a cast to DataEntryTemplateWrapper, so only templates produced
				// by this wrapper layer pass the cast. Any other implementation throws
				// InvalidCastException.
				IXPDataEntryTemplate xpTemplate = (dataEntryTemplate == null) ? null : (IXPDataEntryTemplate) ((Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper) (object) dataEntryTemplate).getUnderlyingObject();
				wrappedInterface.removeDataEntryTemplate(xpTemplate);
			}
			catch(XPNullPointerException pnpe) {
				throw new NullReferenceException(pnpe.GetMessage());
			}
			catch(XPContentSecurityException pcse) {
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(pcse.GetMessage());
			}
			catch(XPContentException pce) {
				throw new Dalrilia.Remote.PRC.Content.ContentException(pce.GetMessage());
			}
			catch(XPRemoteException pre) {
				throw new SoapException(pre.GetMessage(), SoapException.ServerFaultCode);
			}
		}
		#endregion

		/// <summary>
		/// Delegates to the wrapped manager, so log output shows the underlying object.
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
