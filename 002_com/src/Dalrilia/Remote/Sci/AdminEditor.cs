using System;
using Dalrilia.Remote.Sci;
using Dalrilia.Remote.Util;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.xp;

namespace Dalrilia.Remote.Sci
{
	/// <summary>
	/// Implements <code>IXPOOAdminEditor</code> as a .Net interface
	/// User-defined admin editors written in C# must implement IAdminEditor.	
	/// XPAdminEditor takes an instance of an IAdminEditor and adapts
	/// it to  a fully implemented IXPOOAdminEditor object.
	/// 
	/// Users should not need to interact with this object.
	/// </summary>
	public class AdminEditor : IXPOOAdminEditor
	{
		/// <summary>
		/// Adapts a user IAdminEditor to IXPOOAdminEditor. ServiceExceptions from the user code
		/// come back as XPServiceException, while other exceptions pass through unchanged.
		/// </summary>
		private IAdminEditor impl;
		

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="adminImpl"> a user-defined class that implements IAdminEditor, and is 
		///	intended to be called from XUIAdmin.aspx</param>
		public AdminEditor(object adminImpl)
		{
			try
			{
				// A wrong type becomes an XPServiceException naming the actual type. A null
				// adminImpl passes the cast, and failure then appears on the first call.
				impl = (IAdminEditor)adminImpl;
			}
			catch (InvalidCastException e)
			{
				String s = adminImpl.GetType().FullName;
				throw new XPServiceException("IAdminEditor interface not implemented.  Object is type "+s+'\n' + 
						"Internal message = " + e.Message);
			}

		}

		/// <summary>
		/// gets the  pages to display in the admin UI.
		/// </summary>
		public IXPOOAdminPage[] GetPages()
		{
			
			//call the user's implementation
			IAdminPage[] pages = null;
			try
			{
				// A ServiceException is rethrown with only its stack-trace text, so its status
				// code is not carried over.
				pages = impl.GetPages();
			}
			catch (ServiceException e)
			{
				throw new XPServiceException(e.GetStackTrace());
			}
			//wrap the resulting objects
			int count = pages.Length;
			// The user's GetPages must not return null, because its Length is read. Page order is
			// kept.
			IXPOOAdminPage[] xppages = new IXPOOAdminPage[count];
			for (int i = 0; i < count; i++)
			{
				// Each page is wrapped, so the caller only ever sees IXPOOAdminPage.
				xppages[i] = new AdminPage(pages[i]);
			}
			return xppages;

		}

		/// <summary>
		/// gets the  pages to display in the admin UI.
		/// </summary>
		/// <param name="locale"> Legit values are strings that represent the ISO 3166
		/// country codes or the constant <TT>IAdminEditor.DEFAULT_LOCALE</TT>
		/// 
		/// <param name="namesp"> is the Remote Service namespace that is adding the
		///	content. This is actually just the name of the service, but it is called
		///	the namespace for security reasons that stem from the Knowledge Server
		///	RDS (SOAP) API. Legit values are defined in <TT>TypeNamespace.</TT>
		/// 
		/// <param name="parentInfo"> tells where in the container portlet this page
		/// lives.  It also contains information that is useful on the page. The page
		///	should not try to interpret this data.  Parameter parentInfo is an
		///	opaque handle that can be passed as input to the <TT>Finalize()</TT> method.
		///
		///	The keys are defined by the framework.  Clients should call 
		///	get() using the appropriate key when pulling items out of the map.
		///	Note you should use the static access keys defined in this interface
		///    
		/// </summary>
		public void InitEditor(string locale, string namesp, XPNamedValue[] parentInfo)
		{
			//Convert the parentInfo into a NamedValueMap
			int size = parentInfo.Length;
			NamedValue[] values = new NamedValue[size];
			for (int i = 0; i < size; i++)
			{
				// parentInfo must be non-null. Pairs are copied in order into the map the user
				// code receives.
				values[i] = new NamedValue(parentInfo[i].getName(), parentInfo[i].getValue());
			}
			NamedValueMap parentInfoMap = new NamedValueMap(values);
			try
			{
				// namesp is matched exactly against TypeNamespace codes; an unknown value reaches
				// Initialize as null.
				impl.Initialize(locale, TypeNamespace.Parse(namesp), parentInfoMap);
			}
			catch (ServiceException e)
			{
				throw new XPServiceException(e.GetStackTrace());
			}
		}

		/// <summary>
		/// notifies the editor that the user has clicked the done button
		/// on the whole page.
		/// 
		/// @param pageInfo map of the {name, value} pairs from all pages.
		/// @return the modified map. The keys should be the same as that in parentInfo. 
		/// If no modification needed, the impl should return pageInfo. this method should never throw any exceptions. will have to rely on validatePage to validate the input and translate the exceptions into ValidationException and indicate problem by calling $page.validationError</TT>. 
		///
		/// All calls to this method will be immediately preceded by calls
		/// to <TT>validatePage</TT>
		/// </summary>
		public XPNamedValue[] Finalize(XPNamedValue[] pageInfo)
		{
			//convert the passing array into a NamedValueMap
			int size = pageInfo.Length;
			// pageInfo must be non-null. Its pairs are copied in order into a NamedValueMap for
			// the user code.
			NamedValue[] values = new NamedValue[size];
			for (int i = 0; i < size; i++)
			{
				values[i] = new NamedValue(pageInfo[i].getName(), pageInfo[i].getValue());
			}
			NamedValueMap pageInfoMap = new NamedValueMap(values);

			NamedValue[] pageResult = null;
			try
			{
				// The user's Finalize must return a non-null array, because its Length is read
				// below.
				pageResult = impl.Finalize(pageInfoMap);
				
			}
			catch (ServiceException e)
			{
				throw new XPServiceException(e.GetStackTrace());
			}
			//convert the result back into XPNamedValue array to feed to the caller
			int psize = pageResult.Length;
			XPNamedValue[] retValue = new XPNamedValue[psize];
			for(int i = 0; i < psize; i++)
			{
				// Result pairs are copied back in the order the user code returned them.
				retValue[i] = new XPNamedValue(pageResult[i].Name, pageResult[i].Value);
			}
			
			return retValue;
		}
	}
}
