/*
 * Adapts a native selection-list manager and native selection lists to the .NET
 * ISelectionListManager and ISelectionList interfaces. Each wrapper holds one native object and
 * forwards its calls to it. Incoming wrapper arguments are unwrapped through getUnderlyingObject,
 * and native results are wrapped in new SelectionListWrapper or FolderWrapper objects. Most native
 * exceptions are rethrown as .NET or content exceptions that keep only the message. The manager
 * hands out SelectionListWrapper objects, and RemoveSelectionList accepts only those, so lists
 * should come from this layer before being passed back into it.
 */
using System;

namespace Dalrilia.Remote.PRC.Content.SelectionList
{
	/// <summary>
	/// This is a wrapper class for IXPSelectionListManager
	/// </summary>
	internal class SelectionListManagerWrapper : ISelectionListManager
	{
		/// <summary>
		/// The native manager that every member forwards to; it is assigned only by the
		/// constructor.
		/// </summary>
		private com.dalrilia.remote.prc.content.selectionlist.IXPSelectionListManager wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListManagerWrapper(com.dalrilia.remote.prc.content.selectionlist.IXPSelectionListManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			// Returned as object, so callers such as other wrappers must cast it back to the
			// native interface before use.
			return wrappedInterface;
		}



 #region ISelectionListManager Members

		/// <summary>
		/// The values array is handed to the native call as it is, with no copy, so changes the
		/// caller makes afterwards are not isolated by this layer.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList CreateSelectionList(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, string name, string[] values)
		{
			try{
				// Any IFolder that is not a FolderWrapper throws InvalidCastException before the
				// native call is made.
				com.dalrilia.remote.prc.content.folder.IXPFolder proxyContainingFolder = containingFolder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper)containingFolder).getUnderlyingObject();
				// The name and values go to the native call unchanged; checking them for null or
				// bad content is left to that call, whose null, argument and state exceptions are
				// mapped below.
				string proxyName = name;
				string[] proxyValues = values;
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.createSelectionList(proxyContainingFolder, proxyName, proxyValues);
		
				// A null native result gives a null list rather than a wrapper around null, so
				// callers must check for null.
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				// Only the native message is kept; the native exception is not attached as an
				// inner exception.
				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		/// <summary>
		/// Of the methods here, this one maps the most native exception types. A uuid that matches
		/// nothing may come back as null rather than an exception.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList GetSelectionList(string uuid)
		{
			try{
				string proxyUuid = uuid;
				// The uuid is not checked here; an empty or null uuid goes straight to the native
				// lookup.
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.getSelectionList(proxyUuid);
		
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				// Placed after the security handler, so a security exception still maps to
				// ContentSecurityException if its type derives from XPContentException.
				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				// Remote failures reach the caller as a SOAP fault marked as a server fault, which
				// carries the native message.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		/// <summary>
		/// A null entry in the native result stays null at the same position, as in
		/// FolderACLWrapper.GetEntries.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[] GetSelectionLists(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
		{
			try{
				// A null folder is passed on as null. A non-null folder must be a FolderWrapper;
				// any other IFolder throws InvalidCastException, which no handler here catches.
				com.dalrilia.remote.prc.content.folder.IXPFolder proxyFolder = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper)folder).getUnderlyingObject();
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList[] returnObj = wrappedInterface.getSelectionLists(proxyFolder);
				// The result has exactly the native length. For example, a native array of [A,
				// null, B] becomes [wrapper of A, null, wrapper of B], three slots with the null
				// kept at index 1.
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[] proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[returnObj.Length];
				for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturnItem = null;
		
					if (returnObj[proxyIndex] != null)
						proxyReturnItem = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj[proxyIndex]);

					proxyReturn[proxyIndex] = proxyReturnItem;}

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		public void RemoveSelectionList(Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList)
		{
			try{
				// Only a SelectionListWrapper can be unwrapped here; a null list is forwarded as
				// null to the native removal.
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList proxySelectionList = selectionList == null ? null : (com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList)((Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper)selectionList).getUnderlyingObject();

				wrappedInterface.removeSelectionList(proxySelectionList);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			// Delegates to the native object, so the text is whatever the native type prints.
			return wrappedInterface.ToString();
		}
	}

	/// <summary>
	/// This is a wrapper class for IXPSelectionList
	/// </summary>
	internal class SelectionListWrapper : ISelectionList
	{
		/// <summary>
		/// The native selection list behind this wrapper, set only in the constructor. The manager
		/// and SelectionListPropertyWrapper.SetSelectionList reach it through getUnderlyingObject.
		/// </summary>
		private com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListWrapper(com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}



 #region ISelectionList Members

		/// <summary>
		/// Even reading the name can raise InvalidOperationException, which callers must allow for.
		/// </summary>
		public string Name
		{
			get
			{
				try{
					// The native getter can throw XPIllegalStateException, so reading the name can
					// fail with InvalidOperationException.
					string result = wrappedInterface.getName();
					return result;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
			}
			set
			{
				try{
					// The value is forwarded unchanged. State, argument and null failures from the
					// native setter become InvalidOperationException, ArgumentException and
					// NullReferenceException in that order of handlers.
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}


		/// <summary>
		/// Read-only here: the property has no setter, and its getter maps the native state
		/// exception like Name does.
		/// </summary>
		public string UUID
		{
			get
			{
				try{
					string result = wrappedInterface.getUUID();
					return result;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
			}
		}

		public void AddValues(string[] values)
		{
			try{
				string[] proxyValues = values;

				// The caller's array is passed without a copy, unlike GetValues, which copies the
				// result.
				wrappedInterface.addValues(proxyValues);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder()
		{
			try{
				// Each call creates a new FolderWrapper, so two calls return different wrapper
				// objects over the native folder, and comparing them by reference gives false.
				com.dalrilia.remote.prc.content.folder.IXPFolder returnObj = wrappedInterface.getContainingFolder();
		
				Dalrilia.Remote.PRC.Content.Folder.IFolder proxyReturn = null;
			
				if (returnObj != null)
					proxyReturn = new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		/// <summary>
		/// Copies the values into a new array, so a caller changing the result cannot alter the
		/// array the native object returned.
		/// </summary>
		public string[] GetValues()
		{
			try{
				string[] returnObj = wrappedInterface.getValues();
				// A new array of the same length is filled slot by slot. For example, native ["a",
				// "b"] gives a fresh two-element array holding the same strings. A shallow copy is
				// enough here because strings cannot be changed.
				string[] proxyReturn = new string[returnObj.Length];
				for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
				string proxyReturnItem = returnObj[proxyIndex];

					proxyReturn[proxyIndex] = proxyReturnItem;}

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		public void RemoveValues(string[] values)
		{
			try{
				string[] proxyValues = values;

				// Same mapping as AddValues: null, state and argument failures become
				// NullReferenceException, InvalidOperationException and ArgumentException.
				wrappedInterface.removeValues(proxyValues);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		/// <summary>
		/// Specific handlers come before XPContentException so that name clashes and security
		/// failures keep their own .NET types.
		/// </summary>
		public void Store()
		{
			try{
				// Sends the pending changes through the native store call. Name clashes keep their
				// own exception type, NameAlreadyInUseException, instead of falling into the
				// general ContentException handler.
				wrappedInterface.store();

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPNameAlreadyInUseException ex){

				throw new NameAlreadyInUseException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			// Delegates to the native object, as the manager's ToString does.
			return wrappedInterface.ToString();
		}
	}
}
