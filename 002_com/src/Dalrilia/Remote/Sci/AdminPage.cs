using System;
using Dalrilia.Remote.Sci;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;
using Util=Dalrilia.Remote.Util;
namespace Dalrilia.Remote.Sci
{
	/// <summary>
	/// Abstract IXPOOAdminPage as an XPOOAdminPage
	/// Implements <code>IXPOOAdminPage</code> as a .Net interface
	/// User-defined admin editors written in C# must implement IAdminPage.
	/// XPAdminPage takes an instance of an IAdminPage ad adapts
	/// it to  a fully implemented IXPOOAdminPage object.
	/// 
	/// Users should not need to interact with this object.
	/// </summary>
	public class AdminPage : IXPOOAdminPage
	{
		/// <summary>
		/// Adapts a user IAdminPage to IXPOOAdminPage. Only GetContent and ValidatePage convert
		/// pairs and wrap exceptions.
		/// </summary>
		private IAdminPage impl;
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pageImpl"> a user-defined class that implements IAdminPage, and is 
		///	intended to be called from XUIAdmin.aspx
		/// </param>
		public AdminPage(object pageImpl)
		{
			try
			{
				// A wrong type becomes an XPServiceException naming the type. A null pageImpl
				// passes the cast and fails on first use.
				impl = (IAdminPage)pageImpl;
			}
			catch (InvalidCastException e)
			{
				String s = pageImpl.GetType().FullName;
				throw new XPServiceException("IAdminPage interface not implemented.  Object is type "+s+'\n' + 
						"Internal message = " + e.Message);
			}
		}
		
		/// <summary>
		/// gets the title of the page to display in a title bar. this method should never throw any exceptions
		/// </summary>
		public string GetTitle()
		{
			// The getters call the user code directly, so any exception they raise is not wrapped.
			return impl.GetTitle();
			
		}
		
		/// <summary>
		/// gets instructions on how to fill in the values to this page. this method should never throw any exceptions
		/// </summary>
		public string GetInstructions()
		{
			return impl.GetInstructions();
		}
		
		/// <summary>
		/// get the URL for the image associated with this page. If null or empty, there will be no image. this method should never throw any exceptions
		/// </summary>
		public string GetImageURI()
		{
			return impl.GetImageURI();
			
		}
		
		
		/// <summary>
		/// gets the URL to a help page. If null or empty, there will then be no icon.
		/// return null if there is no help. this method should never throw any exceptions
		/// </summary>
		public string GetHelpURI()
		{
			return impl.GetHelpURI();
		}
		
		
		/// <summary>
		/// generates an XHTML representation of the data in this page that will be edited.
		/// 
		/// <TT>pageInfo</TT> tells which page of the wizard this is.
		/// 
		/// <TT>pageInfo</TT> is a map of {name, value} pairs from all pages,
		///  all of whom have already been validated successfully. The parent frame edits the map 
		/// and passes it around.   Each IXPOOAdminPage will only receive {name, 
		/// value} pairs that they themselves returned from an earlier invocation
		/// of the <TT>getContent()</TT> method.
		/// 
		/// @param errorCode is the value returned from a recent failed validate. If zero, then this is the first time this method has been called so far in this round of filling in a form.
		/// @return a string of escaped XHTML that will be the body of the HTML for the UI. returns <code>null</code> if there is an error retrieving the XHTML. the caller may choose to log exactly what the exception was if it can determine it from the resources.
		/// </summary>
		public string GetContent(int errorCode, XPNamedValue[] pageInfo)
		{

			//convert XPNamedValue into NamedValueMap
			int size = pageInfo.Length;
			Util.NamedValue[] values = new Util.NamedValue[size];
			for (int i = 0; i < size; i++)
			{
				// pageInfo must be non-null. Pairs are copied in order into the map passed to the
				// user code.
				values[i] = new Util.NamedValue(pageInfo[i].getName(), pageInfo[i].getValue());   
			}
			Util.NamedValueMap pageInfoMap = new Util.NamedValueMap(values);

			//all the checked exceptions wrapped as XPServiceException to avoid defining checked exceptions in XPAdminEditor's method	
			String content = null;
			try
			{
				// A null result from the user code is returned as null.
				content = impl.GetContent(errorCode, pageInfoMap);
			}
			catch (ServiceException e)
			{
				// Only the stack-trace text survives; the ServiceException's status code is
				// dropped.
				throw new XPServiceException(e.GetStackTrace()); 				
			}

			return content;
		}

		
		/// <summary>
		/// If validation fails, the implementation should throw a 
		/// ValidationException, probably of the form <BR>
		/// throw new ValidationException(message, dynamically generated status code)
		/// as input.
		/// 
		/// That message will  be returned to IXPOOAdminEditor.
		///
		/// <TT>pageInfo</TT> is a map of {name, value} pairs from all pages,
		///  all of whom have already been validated successfully. The parent frame edits the map 
		/// and passes it around.   Each IXPOOAdminPage will only receive {name, 
		/// value} pairs that they themselves returned from an earlier invocation
		/// of the <TT>getContent()</TT> method.
		/// </summary>
		public void ValidatePage(XPNamedValue[] pageInfo)
		{
			//convert XPNamedValue into NamedValueMap
			int size = pageInfo.Length;
			Util.NamedValue[] values = new Util.NamedValue[size];
			for (int i = 0; i < size; i++)
			{
				values[i] = new Util.NamedValue(pageInfo[i].getName(), pageInfo[i].getValue());   
			}
			Util.NamedValueMap pageInfoMap = new Util.NamedValueMap(values);

			try
			{
				impl.ValidatePage(pageInfoMap);
			}
			catch (ServiceException e)
			{
				// A ValidationException is a ServiceException, so it lands in this catch and is
				// singled out here.
				if (e is ValidationException)
				{
					ValidationException vException = (ValidationException)e;
					// Keeps both message and status code, so the caller can tell a validation
					// failure from other errors.
					throw new XPServiceException(vException.GetMessage(), vException.GetStatusCode());
	            }
				else
					throw new XPServiceException(e.GetStackTrace());
			}

		}

	}

}
