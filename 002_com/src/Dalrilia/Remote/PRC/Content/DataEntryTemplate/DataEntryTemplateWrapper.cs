/*
 * Adapts a data entry template object from the com.dalrilia namespaces to the IDataEntryTemplate
 * interface by forwarding each member to the one wrapped object held in wrappedInterface.
 * Arguments that are themselves wrappers are unwrapped through their getUnderlyingObject before
 * the call. Returned objects are wrapped again, with property objects sorted by their runtime
 * interface into the matching wrapper class. Exceptions of the wrapped API that a member lists are
 * caught and rethrown as .NET or local exception types carrying only the original message, and
 * anything a member does not list passes through unchanged. Nothing is cached, so every read goes
 * to the wrapped object.
 */
using System;
using Dalrilia.Remote.PRC.Content.Property;
using Dalrilia.Remote.PRC.Content.PresentationTemplate;
using Dalrilia.Remote.PRC.Content.Folder;
using util = com.dalrilia.openfoundation.util;
using extension = com.dalrilia.openfoundation.extension;
using content = com.dalrilia.remote.prc.content;
using dataentrytemplate = com.dalrilia.remote.prc.content.dataentrytemplate;
using prop = com.dalrilia.remote.prc.content.property;
using presentationtemplate = com.dalrilia.remote.prc.content.presentationtemplate;
using folder = com.dalrilia.remote.prc.content.folder;

namespace Dalrilia.Remote.PRC.Content.DataEntryTemplate
{
	/// <summary>
	/// This type represents a Data Entry Template item.
	/// </summary>
	internal class DataEntryTemplateWrapper : Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate
	{
		/// <summary>
		/// The only state of the class: it is set once in the constructor, never reassigned, and
		/// every member reads or calls through it.
		/// </summary>
		private dataentrytemplate::IXPDataEntryTemplate wrappedInterface;

		/// <summary>
		/// The constructor...not much to say here.
		/// </summary>
		public DataEntryTemplateWrapper( dataentrytemplate::IXPDataEntryTemplate wrappedInterface )
		{
			// There is no null check, so a null argument is stored as is, and the first member
			// that calls through it throws NullReferenceException.
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject()
		{
			// Returns the wrapped object typed as object, so callers must cast it back. This file
			// uses the same method on BasePropertyWrapper and PresentationTemplateWrapper to
			// recover their wrapped objects before forwarding.
			return this.wrappedInterface;
		}

		//Public interface
		/// <summary>
		/// Get the name of this Data Entry Template.
		/// </summary>
		public System.String Name
		{
			get
			{
				try
				{
					String tmp;
					//Getting
					tmp = wrappedInterface.getName();
					return tmp;
				}
				catch (util.XPIllegalStateException xx)
				{
					// Only the message crosses over, because the caught exception is not attached
					// as an inner exception and its stack trace is not passed on to callers.
					throw new System.InvalidOperationException(xx.GetMessage());
				}
			}

			set
			{
				try
				{
					String tmp;
					//Setting
					tmp = value;
					// The value is forwarded unchecked, including null. Rejecting a value is left
					// to setName, whose XPIllegalArgumentException and XPNullPointerException are
					// mapped below.
					wrappedInterface.setName(tmp);
				}
				catch (util.XPIllegalStateException xx)
				{
					throw new System.InvalidOperationException(xx.GetMessage());
				}
				catch (util.XPIllegalArgumentException xx)
				{
					throw new System.ArgumentException(xx.GetMessage());
				}
				catch (util.XPNullPointerException xx)
				{
					// A null error from the wrapped API surfaces as NullReferenceException, not
					// ArgumentNullException, so handlers written for the latter will not catch it.
					throw new System.NullReferenceException(xx.GetMessage());
				}
			}
		}

		/// <summary>
		/// Get the UUID for this Data Entry Template object.
		/// </summary>
		public System.String UUID
		{
			get
			{
				try
				{
					String tmp;
					//Getting
					tmp = wrappedInterface.getUUID();
					// There is no setter, so through this wrapper the UUID can only be read.
					return tmp;
				}
				catch (util.XPIllegalStateException xx)
				{
					throw new System.InvalidOperationException(xx.GetMessage());
				}
			}
		}

		/// <summary>
		/// Adds the specified property to this DET.
		/// </summary>
		public void AddProperty( Dalrilia.Remote.PRC.Content.Property.IBaseProperty property )
		{
			try
			{
				// The argument must be a BasePropertyWrapper or a subclass of it, because any
				// other IBaseProperty implementation makes the cast throw InvalidCastException,
				// which none of the catch clauses translates. Null is forwarded as null, leaving
				// its handling to addProperty.
				prop::IXPBaseProperty tmp;
				//Adding
				tmp = (property==null) ? null : (prop::IXPBaseProperty)((Dalrilia.Remote.PRC.Content.Property.BasePropertyWrapper)property).getUnderlyingObject();
				wrappedInterface.addProperty(tmp);
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (content::XPNameAlreadyInUseException alreadyInUseException)
			{
				// A name conflict reported by addProperty becomes the local
				// NameAlreadyInUseException with the same message.
				throw new NameAlreadyInUseException(alreadyInUseException.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Attaches the specified Template Item to this DET.
		/// </summary>
		public void AttachPresentationTemplate( Dalrilia.Remote.PRC.Content.PresentationTemplate.IPresentationTemplate presentationTemplate )
		{
			try
			{
				// This follows the same unwrap rule as AddProperty, but the argument must be a
				// PresentationTemplateWrapper, and null is forwarded for
				// attachPresentationTemplate to judge.
				presentationtemplate::IXPPresentationTemplate tmp;
				//Attaching
				tmp = (presentationTemplate==null) ? null : (presentationtemplate::IXPPresentationTemplate)((PresentationTemplateWrapper)presentationTemplate).getUnderlyingObject();
				wrappedInterface.attachPresentationTemplate(tmp);
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Detaches the attached Template Item.
		/// </summary>
		public void DetachPresentationTemplate()
		{
			try
			{
				// There is no argument to check. Whatever the wrapped object does when nothing is
				// attached reaches callers only through the two mappings below.
				wrappedInterface.detachPresentationTemplate();
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}
		/// <summary>
		/// Gets all properties associated with this DET ordered by their index.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Property.IBaseProperty [] GetAllProperties()
		{
			try
			{
				// Rewraps each element into the wrapper class that matches its runtime interface
				// and keeps the array positions. For example, [text-line, null, boolean] becomes
				// [TextLinePropertyWrapper, null, BooleanPropertyWrapper].
				prop::IXPBaseProperty [] tmp;
				Dalrilia.Remote.PRC.Content.Property.IBaseProperty [] res;
				int i;
				//Getting
				tmp = wrappedInterface.getAllProperties();
				// This expects a non-null array from getAllProperties, because a null one would
				// throw NullReferenceException at tmp.Length, outside the mapped exceptions. An
				// empty array gives an empty result.
				res = new Dalrilia.Remote.PRC.Content.Property.IBaseProperty [ tmp.Length ];
				for( i=0; i<tmp.Length; i=i+1 )
				{
					// Null entries stay null. The interface tests run in a fixed order and the
					// first match picks the wrapper, so an object that implements several of these
					// interfaces gets the earliest matching branch.
					if( tmp[ i ] == null )
						res[ i ] = null;
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPTextLineProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.TextLinePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPTextLineProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPBooleanProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.BooleanPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPBooleanProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPIntegerProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.IntegerPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPIntegerProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPDoubleProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.DoublePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPDoubleProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPDateProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.DatePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPDateProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPFileProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.FilePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPFileProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPImageProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.ImagePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPImageProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.ItemReferencePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.ItemCollectionPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPTextBlockProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.TextBlockPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPTextBlockProperty) tmp[ i ] );
					}
					else if( tmp[ i ] is com.dalrilia.remote.prc.content.property.IXPSelectionListProperty )
					{
						res[ i ] = new Dalrilia.Remote.PRC.Content.Property.SelectionListPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPSelectionListProperty) tmp[ i ] );
					}
					else
						throw new System.Exception( "Unknown property type: " + tmp[ i ].GetType() + "." );
				}
				// The result is reached only when every element matched. An element that
				// implements none of the eleven interfaces raises a plain System.Exception naming
				// its runtime type, which the catch below does not intercept, so no partial array
				// is returned.
				return res;
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}
		/// <summary>
		/// Gets the attached Presentation Template.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.PresentationTemplate.IPresentationTemplate GetAttachedPresentationTemplate()
		{
			try
			{
				presentationtemplate::IXPPresentationTemplate tmp;
				Dalrilia.Remote.PRC.Content.PresentationTemplate.IPresentationTemplate res;
				//Getting
				tmp = wrappedInterface.getAttachedPresentationTemplate();
				// A missing attachment comes back as null; otherwise a new
				// PresentationTemplateWrapper is built on every call.
				res = (tmp==null) ? null : new Dalrilia.Remote.PRC.Content.PresentationTemplate.PresentationTemplateWrapper( tmp );
				return res;
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (content::XPContentSecurityException securityException)
			{
				// This is caught ahead of XPContentException so that, should the security type
				// derive from it, it keeps its own mapping, since C# rejects the reverse order in
				// that case.
				throw new ContentSecurityException(securityException.GetMessage());
			}
			catch (content::XPContentException contentException)
			{
				throw new ContentException(contentException.GetMessage());
			}
			catch (extension::XPRemoteException remoteException)
			{
				// Remote failures become a SoapException tagged with the server fault code, so
				// SOAP callers see them as server-side faults.
				throw new System.Web.Services.Protocols.SoapException(remoteException.GetMessage(),
											 System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>
		/// Gets the Folder containing this DET.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder()
		{
			try
			{
				folder::IXPFolder tmp;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				//Getting
				tmp = wrappedInterface.getContainingFolder();
				// Each call builds a new FolderWrapper, and FolderWrapper does not override
				// Equals, so two calls for the same folder give wrappers that are unequal by
				// reference. Compare such folders by UUID instead.
				res = (tmp==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( tmp );
				return res;
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (content::XPContentSecurityException securityException)
			{
				throw new ContentSecurityException(securityException.GetMessage());
			}
			catch (content::XPContentException contentException)
			{
				throw new ContentException(contentException.GetMessage());
			}
			catch (extension::XPRemoteException remoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(remoteException.GetMessage(),
											 System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>
		/// Obtains the Property with the specified name.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Property.IBaseProperty GetProperty( System.String name )
		{
			try
			{
				String tmp;
				prop::IXPBaseProperty result;
				Dalrilia.Remote.PRC.Content.Property.IBaseProperty res;
				//Getting
				tmp = name;
				// The name is passed unchanged, and a null result is returned as null rather than
				// raised.
				result = wrappedInterface.getProperty(tmp);
				res = null;
				// The branch list repeats the one in GetAllProperties, so a new property wrapper
				// class has to be added to both, in the same order, to keep the two methods
				// consistent.
				if( result == null )
					res = null;
				else if( result is com.dalrilia.remote.prc.content.property.IXPTextLineProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.TextLinePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPTextLineProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPBooleanProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.BooleanPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPBooleanProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPIntegerProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.IntegerPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPIntegerProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPDoubleProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.DoublePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPDoubleProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPDateProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.DatePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPDateProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPFileProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.FilePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPFileProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPImageProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.ImagePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPImageProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.ItemReferencePropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPItemReferenceProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.ItemCollectionPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPItemCollectionProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPTextBlockProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.TextBlockPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPTextBlockProperty) result );
				else if( result is com.dalrilia.remote.prc.content.property.IXPSelectionListProperty )
					res = new Dalrilia.Remote.PRC.Content.Property.SelectionListPropertyWrapper( (com.dalrilia.remote.prc.content.property.IXPSelectionListProperty) result );
				else
					throw new System.Exception( "Unknown property type: " + result.GetType() + "." );
				return res;
			}
			catch (util.XPNullPointerException xx)
			{
				// An XPNullPointerException from getProperty, such as for a null name, arrives as
				// NullReferenceException.
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}
		/// <summary>
		/// Removes the specified property from this DET.
		/// </summary>
		public void RemoveProperty( Dalrilia.Remote.PRC.Content.Property.IBaseProperty property )
		{
			try
			{
				// This follows the same unwrap rule as AddProperty: the argument must be a
				// BasePropertyWrapper, and null is forwarded as null.
				prop::IXPBaseProperty tmp;
				//Removing
				tmp = (property==null) ? null : (prop::IXPBaseProperty)((Dalrilia.Remote.PRC.Content.Property.BasePropertyWrapper)property).getUnderlyingObject();
				wrappedInterface.removeProperty(tmp);
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				// Unlike AddProperty, this method also maps XPIllegalArgumentException, turning a
				// rejected argument from removeProperty into ArgumentException.
				throw new System.ArgumentException(xx.GetMessage());
			}
		}
		/// <summary>
		/// Persists any changes to the DET.
		/// </summary>
		public void Store()
		{
			try
			{
				// Store maps name conflicts as well as the security, content and remote failures.
				// Null or argument errors from store are not listed and pass through untranslated.
				wrappedInterface.store();
			}
			catch (content::XPContentSecurityException securityException)
			{
				throw new ContentSecurityException(securityException.GetMessage());
			}
			catch (content::XPNameAlreadyInUseException alreadyInUseException)
			{
				throw new NameAlreadyInUseException(alreadyInUseException.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (content::XPContentException contentException)
			{
				throw new ContentException(contentException.GetMessage());
			}
			catch (extension::XPRemoteException remoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(remoteException.GetMessage(),
											 System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}

		public override System.String ToString()
		{
			// Delegates to the wrapped object, so the text matches what the unwrapped object
			// prints.
			return wrappedInterface.ToString();
		}
	}
}
