/*
 * Adapts one remote content item, held as an IXPContentItem, to the .NET IContentItem contract by
 * forwarding each IContentItem member to the matching lowercase method on that object. Calls run
 * one way: any wrapper arguments are unwrapped through getUnderlyingObject, the underlying method
 * is called, and its result is converted back. Dates and streams go through XP2NativeConverter,
 * properties go through a type test into Property wrappers, and folders, templates and items are
 * wrapped in new wrapper objects. XP exceptions raised inside a member are rethrown as .NET
 * exceptions that carry only the message text, and remote failures surface as SoapException server
 * faults. The only state is the wrapped reference set in the constructor, and the wrappers handed
 * out are created fresh on every call.
 */
using System;
using System.IO;

using com.dalrilia.openfoundation.@extension ;
using Dalrilia.Remote.PRC.Content.Property;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;

namespace Dalrilia.Remote.PRC.Content.Item
{
	/// <summary>
	/// Each instance speaks for exactly one IXPContentItem. ContentItemWrapper objects returned by
	/// the item getters here must be passed back unchanged to this class's item setters, because
	/// those setters cast their arguments back to ContentItemWrapper to reach the underlying
	/// object.
	/// </summary>
	internal class ContentItemWrapper : IContentItem
	{
		/// <summary>
		/// The single piece of state: the item every member forwards to. It is assigned only in the
		/// constructor and not reassigned anywhere in this class, so one wrapper refers to the same
		/// underlying item for its whole life.
		/// </summary>
		private com.dalrilia.remote.prc.content.item.IXPContentItem wrappedInterface ;

		/// <summary>
		/// Stores the reference without any check. If null is passed, the first member called later
		/// fails with a .NET NullReferenceException, which none of the catch blocks here intercept
		/// because they catch only XP exception types.
		/// </summary>
		public ContentItemWrapper(com.dalrilia.remote.prc.content.item.IXPContentItem wrappedInterface) 
		{
			this.wrappedInterface = wrappedInterface ;
		}

		/// <summary>
		/// Exposes the raw IXPContentItem so that code can cross back into the XP API.
		/// SetItemReferencePropertyValue and SetItemCollectionPropertyValue use it to unwrap their
		/// ContentItemWrapper arguments. The return type is object, so callers must cast the result
		/// to IXPContentItem themselves.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface ;
		}

		#region IContentItem Members

		/// <summary>
		/// Reads the checked-out flag from the underlying item on every access; nothing is cached,
		/// so two reads can differ if the item changes between them.
		/// </summary>
		public bool CheckedOut
		{
			get
			{
				try
				{
					bool unwrappedResult = wrappedInterface.isCheckedOut() ;
					bool result1 = unwrappedResult ;
					bool result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					// The new exception is built from GetMessage() alone, so callers see an
					// InvalidOperationException with the same text but not the original XP
					// exception object. All the translations in this class follow this
					// message-only pattern.
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the integer the underlying item reports, unchanged. The wrapper does not consult
		/// CheckedOut first, so the value returned for an item that is not checked out is whatever
		/// getCheckedOutUserID yields.
		/// </summary>
		public int CheckedOutUserID
		{
			get
			{
				try
				{
					int unwrappedResult = wrappedInterface.getCheckedOutUserID() ;
					int result1 = unwrappedResult ;
					int result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Passes the string through as returned, null included; the wrapper neither validates nor
		/// normalises the URL.
		/// </summary>
		public string EditorURL
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getEditorURL() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Like the other boolean properties, this getter reads through on each access and maps
		/// only XPIllegalStateException.
		/// </summary>
		public bool Expired
		{
			get
			{
				try
				{
					bool unwrappedResult = wrappedInterface.isExpired() ;
					bool result1 = unwrappedResult ;
					bool result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The date arrives as an XPDateTime and is turned into a .NET DateTime by
		/// XP2NativeConverter.Convert, whose object result is then unboxed.
		/// </summary>
		public DateTime LastCheckedInDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime unwrappedResult = wrappedInterface.getLastCheckedInDate() ;
					// The unboxing cast succeeds only when Convert returns a boxed DateTime. Any
					// other result throws InvalidCastException, and a null result throws
					// NullReferenceException; neither is in the catch list, so either one reaches
					// the caller untranslated.
					DateTime result1 = (DateTime) XP2NativeConverter.Convert(unwrappedResult) ;
					DateTime result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the comment string exactly as the underlying item supplies it, null included.
		/// </summary>
		public string LastCheckedInVersionComment
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getLastCheckedInVersionComment() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Follows the same conversion path and unboxing rule as LastCheckedInDate, applied to the
		/// modification date.
		/// </summary>
		public DateTime LastModifiedDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime unwrappedResult = wrappedInterface.getLastModifiedDate() ;
					DateTime result1 = (DateTime) XP2NativeConverter.Convert(unwrappedResult) ;
					DateTime result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Follows the same conversion path and unboxing rule as LastCheckedInDate, applied to the
		/// publish date.
		/// </summary>
		public DateTime LastPublishedDate
		{
			get
			{
				try
				{
					com.dalrilia.openfoundation.util.XPDateTime unwrappedResult = wrappedInterface.getLastPublishedDate() ;
					DateTime result1 = (DateTime) XP2NativeConverter.Convert(unwrappedResult) ;
					DateTime result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Forwarded unchanged. The wrapper does not check Published first, so for an item that was
		/// never published this returns whatever getLastPublishedUserID gives.
		/// </summary>
		public int LastPublishedUserID
		{
			get
			{
				try
				{
					int unwrappedResult = wrappedInterface.getLastPublishedUserID() ;
					int result1 = unwrappedResult ;
					int result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The version number is kept as a string, so callers compare or parse it themselves; the
		/// wrapper does no numeric conversion.
		/// </summary>
		public string LatestVersionNumber
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getLatestVersionNumber() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// This is the only property in the class with a setter. Its getter behaves like the other
		/// read-through getters.
		/// </summary>
		public string Name
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getName() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
			// Unlike the getters, the setter maps three XP exception kinds. A name rejected by
			// setName surfaces as ArgumentException, a null rejection as NullReferenceException,
			// and a state problem as InvalidOperationException.
			set
			{
				try
				{
					// A null value is forwarded as is. Whether null is accepted is decided by
					// setName, and its XPNullPointerException is mapped below.
					System.String newName = value;
					wrappedInterface.setName(newName);
					return ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
				{
					throw new System.ArgumentException(ex.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
				{
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The URL string is passed through unchanged.
		/// </summary>
		public string PreviewURL
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getPreviewURL() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The URL string is passed through unchanged; no check ties it to Published or
		/// Publishable.
		/// </summary>
		public string PublishURL
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getPublishURL() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The flag is read through on each access, independently of Published.
		/// </summary>
		public bool Publishable
		{
			get
			{
				try
				{
					bool unwrappedResult = wrappedInterface.isPublishable() ;
					bool result1 = unwrappedResult ;
					bool result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The flag is read through on each access; this is a separate call from the Has/Last
		/// published date members.
		/// </summary>
		public bool Published
		{
			get
			{
				try
				{
					bool unwrappedResult = wrappedInterface.isPublished() ;
					bool result1 = unwrappedResult ;
					bool result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// The identifier is returned as the underlying string. It is not parsed into a
		/// System.Guid, so its format is whatever getUUID produces.
		/// </summary>
		public string UUID
		{
			get
			{
				try
				{
					string unwrappedResult = wrappedInterface.getUUID() ;
					string result1 = unwrappedResult ;
					string result2 = result1 ;
					return result2 ;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
				{
					throw new System.InvalidOperationException(ex.GetMessage());
				}
			}
		}

		/// <summary>
		/// Forwards the request without keeping any local record. Since GetAssociatedPortletID also
		/// reads through, a later read reflects whatever the underlying item then holds.
		/// </summary>
		public void ClearAssociatedPortletID()
		{
			try
			{
				wrappedInterface.clearAssociatedPortletID();
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Builds a .NET array of the same length and order as the underlying property array,
		/// wrapping each entry in the Property wrapper class that matches its XP interface. Entries
		/// are tested with is in a fixed order and the first match wins, so an object implementing
		/// several of these interfaces gets the wrapper of the earliest one listed.
		/// </summary>
		public IBaseProperty[] GetAllProperties()
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty[] unwrappedResult = wrappedInterface.getAllProperties();
				// The length is taken from the returned array, so an empty array yields an empty
				// result rather than null. Slots not yet filled start as null.
				IBaseProperty[] result1 = new IBaseProperty[unwrappedResult.Length];
				for (int idx = 0; idx < unwrappedResult.Length; idx++)
				{
					// For example, [text line, null, date] becomes [TextLinePropertyWrapper, null,
					// DatePropertyWrapper]. A type outside the eleven listed interfaces throws a
					// plain System.Exception naming its runtime type. That exception is not an
					// XPIllegalStateException, so it passes the catch below unchanged and no
					// partially filled array is returned.
					if (unwrappedResult[idx] == null)
						result1[idx] = null;
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPTextLineProperty)
						result1[idx] = new Property.TextLinePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPTextLineProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPBooleanProperty)
						result1[idx] = new Property.BooleanPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPBooleanProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPIntegerProperty)
						result1[idx] = new Property.IntegerPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPIntegerProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPDoubleProperty)
						result1[idx] = new Property.DoublePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPDoubleProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPDateProperty)
						result1[idx] = new Property.DatePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPDateProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPFileProperty)
						result1[idx] = new Property.FilePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPFileProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPImageProperty)
						result1[idx] = new Property.ImagePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPImageProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty)
						result1[idx] = new Property.ItemReferencePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty)
						result1[idx] = new Property.ItemCollectionPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPTextBlockProperty)
						result1[idx] = new Property.TextBlockPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPTextBlockProperty) unwrappedResult[idx]);
					else if (unwrappedResult[idx] is com.dalrilia.remote.prc.content.property.IXPSelectionListProperty)
						result1[idx] = new Property.SelectionListPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPSelectionListProperty) unwrappedResult[idx]);
					else
						throw new System.Exception("Unknown property type: " + unwrappedResult[idx].GetType() + ".");
				}
				// Each call builds a new array of new wrappers, so two calls return distinct
				// objects even for the same underlying properties.
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Read through on each call; the value reflects the most recent SetAssociatedPortletID or
		/// ClearAssociatedPortletID on the underlying item.
		/// </summary>
		public int GetAssociatedPortletID()
		{
			try
			{
				int unwrappedResult = wrappedInterface.getAssociatedPortletID() ;
				int result1 = unwrappedResult ;
				int result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Pattern shared by every property-value member below. The IBaseProperty passed in must be
		/// a Property.BasePropertyWrapper or a subclass, because it is cast to that class to reach
		/// the underlying IXPBaseProperty. Any other implementation fails that cast with a .NET
		/// InvalidCastException before the underlying call is made. A null property is forwarded as
		/// null, and an XPNullPointerException from the call becomes NullReferenceException.
		/// </summary>
		public bool GetBooleanPropertyValue(IBaseProperty booleanProperty)
		{
			try
			{
				// The cast targets the base wrapper class, not BooleanPropertyWrapper, so a
				// wrapper of any property kind gets through here. The wrapper itself never checks
				// that the property is boolean; an XPClassCastException from
				// getBooleanPropertyValue is mapped to InvalidCastException.
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlbooleanProperty = booleanProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) booleanProperty).getUnderlyingObject();
				bool unwrappedResult = wrappedInterface.getBooleanPropertyValue(vlbooleanProperty) ;
				bool result1 = unwrappedResult ;
				bool result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Wraps the returned IXPFolder in a new FolderWrapper, or returns null when
		/// getContainingFolder returns null. This member also maps content errors: security
		/// failures become ContentSecurityException, other content failures become
		/// ContentException, and XPRemoteException becomes a SoapException.
		/// </summary>
		public IFolder GetContainingFolder()
		{
			try
			{
				com.dalrilia.remote.prc.content.folder.IXPFolder unwrappedResult = wrappedInterface.getContainingFolder();
				IFolder result1 = unwrappedResult == null ? null: new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper (unwrappedResult) ;
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				// C# rejects a catch clause placed after one for its base type. Keeping this
				// clause ahead of XPContentException therefore keeps the security mapping
				// reachable if the security exception derives from it.
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				// ServerFaultCode marks the failure as a server-side SOAP fault; only the message
				// text is carried into the SoapException.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Same wrapping and exception mapping as GetContainingFolder, plus a
		/// NullReferenceException mapping for XPNullPointerException raised by
		/// getDataEntryTemplate.
		/// </summary>
		public IDataEntryTemplate GetDataEntryTemplate()
		{
			try
			{
				com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate unwrappedResult = wrappedInterface.getDataEntryTemplate() ;
				// A null template is returned as null rather than wrapped, so callers must check
				// for null before using the result.
				IDataEntryTemplate result1 = unwrappedResult == null ? null: new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateWrapper (unwrappedResult) ;
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Combines the property unwrapping of the other value getters with the
		/// XPDateTime-to-DateTime conversion of LastModifiedDate, including its unboxing rule.
		/// </summary>
		public DateTime GetDatePropertyValue(IBaseProperty dateProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vldateProperty = dateProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) dateProperty).getUnderlyingObject();
				com.dalrilia.openfoundation.util.XPDateTime unwrappedResult = wrappedInterface.getDatePropertyValue(vldateProperty) ;
				DateTime result1 = (DateTime) XP2NativeConverter.Convert(unwrappedResult) ;
				DateTime result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Forwards the unwrapped property and returns the double unchanged; no rounding or range
		/// handling happens here.
		/// </summary>
		public double GetDoublePropertyValue(IBaseProperty doubleProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vldoubleProperty = doubleProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) doubleProperty).getUnderlyingObject();
				double unwrappedResult = wrappedInterface.getDoublePropertyValue(vldoubleProperty) ;
				double result1 = unwrappedResult ;
				double result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Returns the stored file name, which is separate from the content returned by
		/// GetFilePropertyValue. Unlike that member, it maps no content, remote or class-not-found
		/// exceptions.
		/// </summary>
		public string GetFileName(IBaseProperty fileProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlfileProperty = fileProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) fileProperty).getUnderlyingObject();
				string unwrappedResult = wrappedInterface.getFileName(vlfileProperty) ;
				string result1 = unwrappedResult ;
				string result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Fetches the content as an XPInputStream and converts it to a .NET Stream through
		/// XP2NativeConverter. The cast to Stream is a reference cast: a null result stays null,
		/// and a non-Stream object throws InvalidCastException, which is outside the catch list.
		/// </summary>
		public Stream GetFilePropertyValue(IBaseProperty fileProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlfileProperty = fileProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) fileProperty).getUnderlyingObject();
				com.dalrilia.openfoundation.io.XPInputStream unwrappedResult = wrappedInterface.getFilePropertyValue(vlfileProperty) ;
				Stream result1 = (Stream) XP2NativeConverter.Convert(unwrappedResult) ;
				Stream result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex)
			{
				// XPClassNotFoundException becomes TypeLoadException. Only the four stream members
				// (the file and image getters and setters) map this type.
				throw new System.TypeLoadException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Height and width come from separate calls, so reading both takes two calls, and the pair
		/// is not read in a single step.
		/// </summary>
		public int GetImageHeight(IBaseProperty imageProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlimageProperty = imageProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) imageProperty).getUnderlyingObject();
				int unwrappedResult = wrappedInterface.getImageHeight(vlimageProperty) ;
				int result1 = unwrappedResult ;
				int result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Returns the image's name string unchanged, separately from its content and dimensions.
		/// </summary>
		public string GetImageName(IBaseProperty imageProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlimageProperty = imageProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) imageProperty).getUnderlyingObject();
				string unwrappedResult = wrappedInterface.getImageName(vlimageProperty) ;
				string result1 = unwrappedResult ;
				string result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Mirrors GetFilePropertyValue for image properties, with the same reference-cast rule on
		/// the converted Stream and the same content and remote exception mappings.
		/// </summary>
		public Stream GetImagePropertyValue(IBaseProperty imageProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlimageProperty = imageProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) imageProperty).getUnderlyingObject();
				com.dalrilia.openfoundation.io.XPInputStream unwrappedResult = wrappedInterface.getImagePropertyValue(vlimageProperty) ;
				Stream result1 = (Stream) XP2NativeConverter.Convert(unwrappedResult) ;
				Stream result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex)
			{
				throw new System.TypeLoadException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Returns the width as an int unchanged; see GetImageHeight for how the two dimensions are
		/// read.
		/// </summary>
		public int GetImageWidth(IBaseProperty imageProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlimageProperty = imageProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) imageProperty).getUnderlyingObject();
				int unwrappedResult = wrappedInterface.getImageWidth(vlimageProperty) ;
				int result1 = unwrappedResult ;
				int result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Forwards the unwrapped property and returns the int unchanged.
		/// </summary>
		public int GetIntegerPropertyValue(IBaseProperty integerProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlintegerProperty = integerProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) integerProperty).getUnderlyingObject();
				int unwrappedResult = wrappedInterface.getIntegerPropertyValue(vlintegerProperty) ;
				int result1 = unwrappedResult ;
				int result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Fetches the items referenced by a collection property and wraps each non-null one in a
		/// new ContentItemWrapper, keeping length, order and null slots. For example, [a, null, b]
		/// becomes [wrapper(a), null, wrapper(b)]. Content and remote exceptions are mapped as in
		/// GetContainingFolder.
		/// </summary>
		public IContentItem[] GetItemCollectionPropertyValue(IBaseProperty collectionProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlcollectionProperty = collectionProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) collectionProperty).getUnderlyingObject();
				com.dalrilia.remote.prc.content.item.IXPContentItem[] unwrappedResult = wrappedInterface.getItemCollectionPropertyValue(vlcollectionProperty);
				// The result is sized from the returned array, so an empty collection yields an
				// empty array.
				IContentItem[] result1 = new IContentItem[unwrappedResult.Length];
				for (int idx = 0; idx < unwrappedResult.Length; idx++)
				{
					// A new wrapper is made for every element. ContentItemWrapper does not
					// override Equals, so wrappers from two calls compare unequal even when they
					// wrap the same underlying item.
					IContentItem local = unwrappedResult[idx] == null ? null: new ContentItemWrapper (unwrappedResult[idx]) ;
					result1[idx] = local;
				}
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Single-item counterpart of GetItemCollectionPropertyValue. A null reference comes back
		/// as null; otherwise it comes back as a new ContentItemWrapper that can later be handed to
		/// SetItemReferencePropertyValue.
		/// </summary>
		public IContentItem GetItemReferencePropertyValue(IBaseProperty itemRefProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlitemRefProperty = itemRefProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) itemRefProperty).getUnderlyingObject();
				com.dalrilia.remote.prc.content.item.IXPContentItem unwrappedResult = wrappedInterface.getItemReferencePropertyValue(vlitemRefProperty) ;
				IContentItem result1 = unwrappedResult == null ? null: new ContentItemWrapper (unwrappedResult) ;
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentSecurityException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentSecurityException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.content.XPContentException ex)
			{
				throw new Dalrilia.Remote.PRC.Content.ContentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.@extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Looks a property up by name and wraps the result with the same ordered type tests as
		/// GetAllProperties. The two chains are separate copies, so a new property kind has to be
		/// added to both, in the same position, for them to stay consistent.
		/// </summary>
		public IBaseProperty GetProperty(string name)
		{
			try
			{
				// The name is forwarded as given, null included; an XPNullPointerException from
				// getProperty becomes NullReferenceException.
				System.String vlname = name;
				com.dalrilia.remote.prc.content.property.IXPBaseProperty unwrappedResult = wrappedInterface.getProperty(vlname);
				IBaseProperty result1;
				// A null result from getProperty is returned as null rather than raised as an
				// error. An unrecognised type throws System.Exception, which neither catch below
				// intercepts.
				if (unwrappedResult == null)
					result1 = null;
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPTextLineProperty)
					result1 = new Property.TextLinePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPTextLineProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPBooleanProperty)
					result1 = new Property.BooleanPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPBooleanProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPIntegerProperty)
					result1 = new Property.IntegerPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPIntegerProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPDoubleProperty)
					result1 = new Property.DoublePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPDoubleProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPDateProperty)
					result1 = new Property.DatePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPDateProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPFileProperty)
					result1 = new Property.FilePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPFileProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPImageProperty)
					result1 = new Property.ImagePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPImageProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty)
					result1 = new Property.ItemReferencePropertyWrapper((com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty)
					result1 = new Property.ItemCollectionPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPTextBlockProperty)
					result1 = new Property.TextBlockPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPTextBlockProperty) unwrappedResult);
				else if (unwrappedResult is com.dalrilia.remote.prc.content.property.IXPSelectionListProperty)
					result1 = new Property.SelectionListPropertyWrapper((com.dalrilia.remote.prc.content.property.IXPSelectionListProperty) unwrappedResult);
				else
					throw new System.Exception("Unknown property type: " + unwrappedResult.GetType() + ".");
				return  result1 ;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The selected value comes back as a plain string; the wrapper does not compare it with
		/// the list's options.
		/// </summary>
		public string GetSelectionListPropertyValue(IBaseProperty selectionListProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlselectionListProperty = selectionListProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) selectionListProperty).getUnderlyingObject();
				string unwrappedResult = wrappedInterface.getSelectionListPropertyValue(vlselectionListProperty) ;
				string result1 = unwrappedResult ;
				string result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Returns the text block string unchanged; the wrapper applies no formatting or length
		/// handling.
		/// </summary>
		public string GetTextBlockPropertyValue(IBaseProperty textBlockProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vltextBlockProperty = textBlockProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) textBlockProperty).getUnderlyingObject();
				string unwrappedResult = wrappedInterface.getTextBlockPropertyValue(vltextBlockProperty) ;
				string result1 = unwrappedResult ;
				string result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Returns the text line string unchanged; same unwrapping and mappings as the other typed
		/// getters.
		/// </summary>
		public string GetTextLinePropertyValue(IBaseProperty textLineProperty)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vltextLineProperty = textLineProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) textLineProperty).getUnderlyingObject();
				string unwrappedResult = wrappedInterface.getTextLinePropertyValue(vltextLineProperty) ;
				string result1 = unwrappedResult ;
				string result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// A separate call from LastCheckedInDate; the wrapper does not combine them, so checking
		/// this and then reading the date makes two independent calls.
		/// </summary>
		public bool HasLastCheckedInDate()
		{
			try
			{
				bool unwrappedResult = wrappedInterface.hasLastCheckedInDate() ;
				bool result1 = unwrappedResult ;
				bool result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// A separate call from LastModifiedDate, with no caching between the two.
		/// </summary>
		public bool HasLastModifiedDate()
		{
			try
			{
				bool unwrappedResult = wrappedInterface.hasLastModifiedDate() ;
				bool result1 = unwrappedResult ;
				bool result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// A separate call from LastPublishedDate, with no caching between the two.
		/// </summary>
		public bool HasLastPublishedDate()
		{
			try
			{
				bool unwrappedResult = wrappedInterface.hasLastPublishedDate() ;
				bool result1 = unwrappedResult ;
				bool result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Accepts a property of any kind through the same local cast as the typed getters. Unlike
		/// them it maps no XPClassCastException, so such an exception from hasPropertyValue would
		/// reach the caller as the XP type.
		/// </summary>
		public bool HasPropertyValue(IBaseProperty property)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlproperty = property == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) property).getUnderlyingObject();
				bool unwrappedResult = wrappedInterface.hasPropertyValue(vlproperty) ;
				bool result1 = unwrappedResult ;
				bool result2 = result1 ;
				return result2 ;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The id is forwarded unchanged, and the wrapper does no range check of its own. An
		/// XPIllegalArgumentException from setAssociatedPortletID becomes ArgumentException.
		/// </summary>
		public void SetAssociatedPortletID(int portletID)
		{
			try
			{
				int vlportletID = portletID;
				wrappedInterface.setAssociatedPortletID(vlportletID);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Setter pattern used by every Set...PropertyValue member: unwrap the property exactly as
		/// the getters do, convert the value if needed, forward both, and map class-cast, state,
		/// argument and null-pointer XP exceptions. None of the setters catch content or remote
		/// exceptions, so any such exception would reach the caller as the XP type.
		/// </summary>
		public void SetBooleanPropertyValue(IBaseProperty booleanProperty, bool value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlbooleanProperty = booleanProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) booleanProperty).getUnderlyingObject();
				bool vlvalue = value;
				wrappedInterface.setBooleanPropertyValue(vlbooleanProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		public void SetDatePropertyValue(IBaseProperty dateProperty, DateTime value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vldateProperty = dateProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) dateProperty).getUnderlyingObject();
				// The DateTime is wrapped in a new XPDateTime, the reverse of the
				// XP2NativeConverter step used by the date getters.
				com.dalrilia.openfoundation.util.XPDateTime vlvalue = new com.dalrilia.openfoundation.util.XPDateTime (value) ;
				wrappedInterface.setDatePropertyValue(vldateProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The double is forwarded unchanged; the wrapper does no NaN or range check of its own.
		/// </summary>
		public void SetDoublePropertyValue(IBaseProperty doubleProperty, double value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vldoubleProperty = doubleProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) doubleProperty).getUnderlyingObject();
				double vlvalue = value;
				wrappedInterface.setDoublePropertyValue(vldoubleProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// File name and content travel together in one call. The .NET Stream is wrapped in a new
		/// XPInputStream, and this method calls nothing on the stream itself, so how the stream is
		/// read is left to XPInputStream and setFilePropertyValue.
		/// </summary>
		public void SetFilePropertyValue(IBaseProperty fileProperty, string fileName, Stream value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlfileProperty = fileProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) fileProperty).getUnderlyingObject();
				System.String vlfileName = fileName;
				com.dalrilia.openfoundation.io.XPInputStream vlvalue = new com.dalrilia.openfoundation.io.XPInputStream (value) ;
				wrappedInterface.setFilePropertyValue(vlfileProperty, vlfileName, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex)
			{
				throw new System.TypeLoadException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Mirrors SetFilePropertyValue for image properties, with the name carried as imageName
		/// and the same ClassNotFound mapping.
		/// </summary>
		public void SetImagePropertyValue(IBaseProperty imageProperty, string imageName, Stream value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlimageProperty = imageProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) imageProperty).getUnderlyingObject();
				System.String vlimageName = imageName;
				com.dalrilia.openfoundation.io.XPInputStream vlvalue = new com.dalrilia.openfoundation.io.XPInputStream (value) ;
				wrappedInterface.setImagePropertyValue(vlimageProperty, vlimageName, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex)
			{
				throw new System.TypeLoadException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The int is forwarded unchanged after the property is unwrapped.
		/// </summary>
		public void SetIntegerPropertyValue(IBaseProperty integerProperty, int value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlintegerProperty = integerProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) integerProperty).getUnderlyingObject();
				int vlvalue = value;
				wrappedInterface.setIntegerPropertyValue(vlintegerProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Reverse of GetItemCollectionPropertyValue: builds an IXPContentItem array of the same
		/// length and unwraps each element into it. contentItems must not be null, because its
		/// Length is read first. The resulting NullReferenceException is a .NET one that no catch
		/// here handles.
		/// </summary>
		public void SetItemCollectionPropertyValue(IBaseProperty collectionProperty, IContentItem[] contentItems)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlcollectionProperty = collectionProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) collectionProperty).getUnderlyingObject();
				com.dalrilia.remote.prc.content.item.IXPContentItem[] vlcontentItems = new com.dalrilia.remote.prc.content.item.IXPContentItem[contentItems.Length];
				for (int idx = 0; idx < contentItems.Length; idx++)
				{
					// Non-null elements must be ContentItemWrapper instances, such as those
					// returned by the getters here; any other IContentItem fails the cast with
					// InvalidCastException. For example, [wrapper(a), null, wrapper(b)] is sent as
					// [a, null, b].
					com.dalrilia.remote.prc.content.item.IXPContentItem local = contentItems[idx] == null ? null: (com.dalrilia.remote.prc.content.item.IXPContentItem) ((ContentItemWrapper) contentItems[idx]).getUnderlyingObject() ;
					vlcontentItems[idx] = local;
				}
				wrappedInterface.setItemCollectionPropertyValue(vlcollectionProperty, vlcontentItems);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// A null contentItem is forwarded as null; what that does to the reference is decided by
		/// setItemReferencePropertyValue. A non-null one must be a ContentItemWrapper, or the cast
		/// fails with InvalidCastException.
		/// </summary>
		public void SetItemReferencePropertyValue(IBaseProperty itemRefProperty, IContentItem contentItem)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlitemRefProperty = itemRefProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) itemRefProperty).getUnderlyingObject();
				com.dalrilia.remote.prc.content.item.IXPContentItem vlcontentItem = contentItem == null ? null: (com.dalrilia.remote.prc.content.item.IXPContentItem) ((ContentItemWrapper) contentItem).getUnderlyingObject() ;
				wrappedInterface.setItemReferencePropertyValue(vlitemRefProperty, vlcontentItem);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The value string is forwarded unchanged. An XPIllegalArgumentException from
		/// setSelectionListPropertyValue becomes ArgumentException.
		/// </summary>
		public void SetSelectionListPropertyValue(IBaseProperty selectionListProperty, string selectionListValue)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vlselectionListProperty = selectionListProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) selectionListProperty).getUnderlyingObject();
				System.String vlselectionListValue = selectionListValue;
				wrappedInterface.setSelectionListPropertyValue(vlselectionListProperty, vlselectionListValue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// The string is forwarded unchanged, null included; rejection of null surfaces as
		/// NullReferenceException.
		/// </summary>
		public void SetTextBlockPropertyValue(IBaseProperty textBlockProperty, string value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vltextBlockProperty = textBlockProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) textBlockProperty).getUnderlyingObject();
				System.String vlvalue = value;
				wrappedInterface.setTextBlockPropertyValue(vltextBlockProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		/// <summary>
		/// Same as SetTextBlockPropertyValue, applied to a text line property.
		/// </summary>
		public void SetTextLinePropertyValue(IBaseProperty textLineProperty, string value)
		{
			try
			{
				com.dalrilia.remote.prc.content.property.IXPBaseProperty vltextLineProperty = textLineProperty == null ? null : (com.dalrilia.remote.prc.content.property.IXPBaseProperty) ((Property.BasePropertyWrapper) textLineProperty).getUnderlyingObject();
				System.String vlvalue = value;
				wrappedInterface.setTextLinePropertyValue(vltextLineProperty, vlvalue);
				return ;
			}
			catch (com.dalrilia.openfoundation.util.XPClassCastException ex)
			{
				throw new System.InvalidCastException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		#endregion

		// underlying proxy methods
		public override string ToString()
		{
			// Delegates to the wrapped object, so printing a wrapper shows the underlying item's
			// text rather than this class's name.
			return wrappedInterface.ToString();
		}
	}
}
