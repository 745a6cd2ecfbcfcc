using System;
using Dalrilia.Remote.PRC.Content.Security;
using util = com.dalrilia.openfoundation.util;
using extension = com.dalrilia.openfoundation.extension;
using content = com.dalrilia.remote.prc.content;
using security = com.dalrilia.remote.prc.content.security;
using folder = com.dalrilia.remote.prc.content.folder;

namespace Dalrilia.Remote.PRC.Content.Folder
{
	/// <summary>
	/// This class exposes all of the properties defined by all of the interfaces that
	/// comprise the concept of a Folder.  A Folder is a class of Template Portal
	/// object similar to a directory on a given file system.
	/// </summary>
	internal class FolderWrapper : Dalrilia.Remote.PRC.Content.Folder.IFolder
	{
		/// <summary>
		/// FolderManagerWrapper unwraps this field through getUnderlyingObject, so it must hold the
		/// internal folder itself.
		/// </summary>
		private folder::IXPFolder wrappedInterface;

		/// <summary>
		/// The constructor...not much to say here.
		/// </summary>
		public FolderWrapper( folder::IXPFolder wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		//Public interface
		/// <summary>
		/// Obtain or set the name of the object.
		/// </summary>
		public System.String Name
		{
			get
			{
				try
				{
					String tmp;
					//Getting Name
					tmp = wrappedInterface.getName();
					return tmp;
				}
				catch (util.XPIllegalStateException xx)
				{
					throw new System.InvalidOperationException(xx.GetMessage());
				}
			}

			set
			{
				try
				{
					String tmp;
					//Setting Name
					tmp = value;
					// The new name is persisted only when Store is called. A name clash can then
					// surface as NameAlreadyInUseException.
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
					throw new System.NullReferenceException(xx.GetMessage());
				}
			}
		}

		/// <summary>
		/// Obtains the path of this folder object.
		/// </summary>
		public System.String Path
		{
			get
			{
				try
				{
					String tmp;
					//Getting Path
					tmp = wrappedInterface.getPath();
					return tmp;
				}
				catch (util.XPIllegalStateException xx)
				{
					throw new System.InvalidOperationException(xx.GetMessage());
				}
			}
		}

		/// <summary>
		/// Obtain the UUID for this object.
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
					return tmp;
				}
				catch (util.XPIllegalStateException xx)
				{
					throw new System.InvalidOperationException(xx.GetMessage());
				}
			}
		}

		/// <summary>
		/// Associates the specified portlet ID with this folder.
		/// </summary>
		public void AddAssociatedPortletID( int portletID )
		{
			try
			{
				int tmp;
				//Adding AssociatedPortletID
				tmp = portletID;
				wrappedInterface.addAssociatedPortletID(tmp);
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				throw new System.ArgumentException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Returns the portlet IDs associated with this folder.
		/// </summary>
		public int [] GetAssociatedPortletIDs()
		{
			try
			{
				int [] tmp;
				//Getting AssociatedPortletIDs
				tmp = wrappedInterface.getAssociatedPortletIDs();
				// The internal array is returned as it is and not copied.
				return tmp;
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Gets the ACL for this folder.
		/// </summary>
		/// <returns>
		/// a wrapped object representing the ACL for this folder.
		/// </returns>
		public Dalrilia.Remote.PRC.Content.Security.IFolderACL GetFolderACL()
		{
			security::IXPFolderACL tmp;
			Dalrilia.Remote.PRC.Content.Security.IFolderACL res;
			//Getting FolderACL
			tmp = wrappedInterface.getFolderACL();
			res = (tmp==null) ? null : new Dalrilia.Remote.PRC.Content.Security.FolderACLWrapper( tmp );
			return res;
		}

		/// <summary>
		/// Get the parent folder of the this Folder object.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetParentFolder()
		{
			try
			{
				folder::IXPFolder tmp;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				//Getting ParentFolder
				tmp = wrappedInterface.getParentFolder();
				// The root folder has no parent, so a null from the internal call is passed on as
				// null.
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
		/// Removes this portlet ID from this folder.
		/// </summary>
		public void RemoveAssociatedPortletID( int portletID )
		{
			try
			{
				int tmp;
				//Removing
				tmp = portletID;
				wrappedInterface.removeAssociatedPortletID(tmp);
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				throw new System.ArgumentException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Persists any changes to the Folder.
		/// </summary>
		public void Store()
		{
			try
			{
				// Name and portlet ID changes are persisted by this call.
				// NameAlreadyInUseException is caught before the general state and content errors
				// so it keeps its own type.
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
			return wrappedInterface.ToString();
		}
	}
}
