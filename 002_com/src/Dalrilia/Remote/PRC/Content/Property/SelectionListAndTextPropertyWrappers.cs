/*
 * Three internal wrappers adapt native com.dalrilia property objects to this namespace's property
 * interfaces: one for selection-list properties, one for text block properties and one for text
 * line properties. Each wrapper keeps the native object it was built with, which it also hands to
 * BasePropertyWrapper. It forwards every getter and setter to that object and rethrows native
 * exceptions as .NET ones: null pointer becomes NullReferenceException, illegal argument becomes
 * ArgumentException and illegal state becomes InvalidOperationException. Only the selection-list
 * wrapper does more than pass values through: it wraps the selection list it returns and unwraps
 * the one it is given.
 */
using System;

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// This is a wrapper class for IXPSelectionListProperty
	/// </summary>
	internal class SelectionListPropertyWrapper : BasePropertyWrapper, ISelectionListProperty
	{
		/// <summary>
		/// Holds the native property with its specific type, so selection-list calls need no cast;
		/// the same object is also passed to the base class.
		/// </summary>
		private com.dalrilia.remote.prc.content.property.IXPSelectionListProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListPropertyWrapper(com.dalrilia.remote.prc.content.property.IXPSelectionListProperty wrappedInterface) : base(wrappedInterface)
		{
			// Nothing here checks for null, so a null argument makes the first forwarded call on
			// this wrapper throw NullReferenceException.
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			// Returns the native object unchanged, so callers that know the wrapper type can cast
			// the result back to IXPSelectionListProperty, as SetSelectionList does with
			// SelectionListWrapper.
			return wrappedInterface;
		}



 #region ISelectionListProperty Members

		#region IBaseProperty Members


		/// <summary>
		/// Reading has no try block, so native exceptions from getDescription reach the caller
		/// untranslated; only the setter maps them.
		/// </summary>
		public string Description
		{
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					// Only the native message is carried over; the native exception is not
					// attached as the inner exception, so its stack trace is lost.
					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			// Same mapping as the other setters; the two catch blocks are just listed in the
			// opposite order.
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion
		/// <summary>
		/// get property values
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList GetSelectionList()
		{
			// Each call builds a new SelectionListWrapper around the native result, so two calls
			// give different wrapper objects and results should not be compared by reference.
			try{
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.getSelectionList();
		
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                // A null native list stays null instead of becoming a wrapper around nothing.
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				// Content-security failures get their own exception type, separate from the
				// general ContentException below.
				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				// Remote failures surface as a SoapException with the server fault code, the same
				// type a caller of a web service would see.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}
		/// <summary>
		/// set property values
		/// </summary>
		public void SetSelectionList(Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList)
		{
			try{
				// A non-null argument must be a SelectionListWrapper; any other ISelectionList
				// implementation makes the cast throw InvalidCastException, which is not caught
				// here. Null is forwarded as null.
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList proxySelectionList = selectionList == null ? null : (com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList)((Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper)selectionList).getUnderlyingObject();

				wrappedInterface.setSelectionList(proxySelectionList);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				// An illegal-state failure from the native setter is reported as
				// InvalidOperationException.
				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
		}
		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			// Delegates to the native object, so the text is whatever the native property reports.
			return wrappedInterface.ToString();
		}
	}

	/// <summary>
	/// This is a wrapper class for IXPTextBlockProperty
	/// </summary>
	internal class TextBlockPropertyWrapper : BasePropertyWrapper, ITextBlockProperty
	{
		/// <summary>
		/// Same pattern as the selection-list wrapper; this class adds nothing beyond the base
		/// property members.
		/// </summary>
		private com.dalrilia.remote.prc.content.property.IXPTextBlockProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public TextBlockPropertyWrapper(com.dalrilia.remote.prc.content.property.IXPTextBlockProperty wrappedInterface) : base(wrappedInterface)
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



 #region ITextBlockProperty Members

		#region IBaseProperty Members


		public string Description
		{
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion


		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

	/// <summary>
	/// This is a wrapper class for IXPTextLineProperty
	/// </summary>
	internal class TextLinePropertyWrapper : BasePropertyWrapper, ITextLineProperty
	{
		/// <summary>
		/// Same pattern again, for text line properties, with no members beyond the base ones.
		/// </summary>
		private com.dalrilia.remote.prc.content.property.IXPTextLineProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public TextLinePropertyWrapper(com.dalrilia.remote.prc.content.property.IXPTextLineProperty wrappedInterface) : base(wrappedInterface)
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



 #region ITextLineProperty Members

		#region IBaseProperty Members


		public string Description
		{
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion


		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
