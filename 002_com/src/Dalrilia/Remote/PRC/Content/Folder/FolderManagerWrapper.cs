/*
 * Adapts a folder manager object from the com.dalrilia folder namespace to IFolderManager by
 * forwarding each operation to the one wrapped manager. Folder arguments are unwrapped from
 * FolderWrapper instances through getUnderlyingObject. Returned folders, whether single or in
 * arrays, are wrapped in new FolderWrapper objects, with null kept as null. Failures of the
 * wrapped API are rethrown as .NET or local exception types carrying only the original message.
 * Each method maps its own subset of these, and anything it does not list passes through
 * unchanged.
 */
using System;
using Dalrilia.Remote.PRC.Content.Folder;
using util = com.dalrilia.openfoundation.util;
using extension = com.dalrilia.openfoundation.extension;
using content = com.dalrilia.remote.prc.content;
using folder = com.dalrilia.remote.prc.content.folder;

namespace Dalrilia.Remote.PRC.Content.Folder
{
	/// <summary>
	/// This type is used for organizing content in the template portal.  It is similar
	/// to directories on a given file system.
	/// </summary>
	internal class FolderManagerWrapper : Dalrilia.Remote.PRC.Content.Folder.IFolderManager
	{
		/// <summary>
		/// The only state of the class: it is set once in the constructor and every operation goes
		/// through it.
		/// </summary>
		private folder::IXPFolderManager wrappedInterface;

		/// <summary>
		/// The constructor...not much to say here.
		/// </summary>
		public FolderManagerWrapper( folder::IXPFolderManager wrappedInterface )
		{
			// There is no null check, so a null manager is stored and the first call through it
			// throws NullReferenceException.
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject()
		{
			// Returns the wrapped manager typed as object, so callers must cast it back to
			// IXPFolderManager.
			return this.wrappedInterface;
		}

		//Public interface
		/// <summary>
		/// Copies the subtree of template portal objects rooted at sourceFolder to a new Template Portal folder
		/// rooted at destinationFolder.
		/// </summary>
		public void CopyFolder( IFolder sourceFolder, IFolder destinationFolder )
		{
			try
			{
				// Both folders must be FolderWrapper instances or null, because another IFolder
				// implementation makes the cast throw InvalidCastException, which is not
				// translated. Null is forwarded, leaving its handling to copyFolder.
				folder::IXPFolder tmp;
				folder::IXPFolder tmp1;
				//Copying
				tmp = (sourceFolder==null) ? null : (folder::IXPFolder)((FolderWrapper)sourceFolder).getUnderlyingObject();
				tmp1 = (destinationFolder==null) ? null : (folder::IXPFolder)((FolderWrapper)destinationFolder).getUnderlyingObject();
				wrappedInterface.copyFolder(tmp, tmp1);
			}
			catch (util.XPNullPointerException xx)
			{
				// Only the message crosses over, because the caught exception is not kept as an
				// inner exception.
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (content::XPContentSecurityException securityException)
			{
				// The security case sits before XPContentException so that it keeps its own
				// mapping if it is a subtype of it.
				throw new ContentSecurityException(securityException.GetMessage());
			}
			catch (content::XPContentException contentException)
			{
				throw new ContentException(contentException.GetMessage());
			}
			catch (extension::XPRemoteException remoteException)
			{
				// Remote failures surface to SOAP callers as server faults.
				throw new System.Web.Services.Protocols.SoapException(remoteException.GetMessage(),
											 System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}

		/// <summary>
		/// Creates a child folder of the specified parent folder item.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder CreateFolder( Dalrilia.Remote.PRC.Content.Folder.IFolder parentFolder, System.String name )
		{
			try
			{
				// parentFolder is unwrapped under the same FolderWrapper rule. The name is
				// forwarded unchanged, so any validation of it shows up only as the
				// ArgumentException mapped from XPIllegalArgumentException.
				folder::IXPFolder tmp;
				String tmp1;
				folder::IXPFolder result;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				//Creating
				tmp = (parentFolder==null) ? null : (folder::IXPFolder)((FolderWrapper)parentFolder).getUnderlyingObject();
				tmp1 = name;
				result = wrappedInterface.createFolder(tmp, tmp1);
				// A null result from createFolder is returned as null rather than raised as an
				// error.
				res = (result==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( result );
				return res;
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				throw new System.ArgumentException(xx.GetMessage());
			}
			catch (util.XPIllegalStateException xx)
			{
				// Content, security and remote exceptions are not mapped here, so if createFolder
				// throws them they reach callers as their original com.dalrilia types.
				throw new System.InvalidOperationException(xx.GetMessage());
			}
		}

		/// <summary>
		/// Obtains the Folder with the specified UUID.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetFolder( System.String UUID )
		{
			try
			{
				String tmp;
				folder::IXPFolder result;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				//Getting
				tmp = UUID;
				// The UUID string is passed as given, and a null lookup result comes back as null.
				// XPIllegalStateException is not mapped in this method.
				result = wrappedInterface.getFolder(tmp);
				res = (result==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( result );
				return res;
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				throw new System.ArgumentException(xx.GetMessage());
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
		/// Obtains the folder from the provided path.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetFolderByPath( System.String path )
		{
			try
			{
				String tmp;
				folder::IXPFolder result;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				//Call to getFolderByPath
				tmp = path;
				// The path is forwarded as given, so its format and separators are interpreted
				// only by getFolderByPath.
				result = wrappedInterface.getFolderByPath(tmp);
				res = (result==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( result );
				return res;
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
			}
			catch (util.XPIllegalArgumentException xx)
			{
				throw new System.ArgumentException(xx.GetMessage());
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
		/// Gets the root template portal folder.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetRootFolder()
		{
			try
			{
				folder::IXPFolder result;
				Dalrilia.Remote.PRC.Content.Folder.IFolder res;
				result = wrappedInterface.getRootFolder();
				// Each call wraps the root anew, so two results are separate FolderWrapper objects
				// even for the same root.
				res = (result==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( result );
				return res;
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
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
		/// Gets the subfolders of the specified folder.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Folder.IFolder [] GetSubfolders( Dalrilia.Remote.PRC.Content.Folder.IFolder folder )
		{
			try
			{
				folder::IXPFolder tmp;
				folder::IXPFolder [] tmp1;
				Dalrilia.Remote.PRC.Content.Folder.IFolder [] res;
				int i;
				// A null folder is forwarded, leaving getSubfolders to decide what null means.
				tmp = (folder==null) ? null : (folder::IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
				tmp1 = wrappedInterface.getSubfolders(tmp);
				// This expects a non-null array, because a null one would throw
				// NullReferenceException at tmp1.Length, which is not mapped. Each element is
				// wrapped at the same index with nulls kept, so an empty array gives an empty
				// result.
				res = new Dalrilia.Remote.PRC.Content.Folder.IFolder [ tmp1.Length ];
				for( i=0; i<tmp1.Length; i=i+1 )
				{
					res[ i ] = (tmp1[ i ]==null) ? null : new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper( tmp1[ i ] );
				}
				return res;
			}
			catch (util.XPIllegalStateException xx)
			{
				throw new System.InvalidOperationException(xx.GetMessage());
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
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
		/// Moves a subtree of template portal objects rooted at sourceFolder to
		/// be a subtree rooted at destinationFolder.
		/// </summary>
		public void MoveFolder( Dalrilia.Remote.PRC.Content.Folder.IFolder sourceFolder, Dalrilia.Remote.PRC.Content.Folder.IFolder destinationParentFolder )
		{
			try
			{
				folder::IXPFolder tmp;
				folder::IXPFolder tmp1;
				//Moving
				tmp = (sourceFolder==null) ? null : (folder::IXPFolder)((FolderWrapper)sourceFolder).getUnderlyingObject();
				// The second argument is the new parent under which the subtree is placed, and it
				// is unwrapped under the same FolderWrapper rule as the source.
				tmp1 = (destinationParentFolder==null) ? null : (folder::IXPFolder)((FolderWrapper)destinationParentFolder).getUnderlyingObject();
				wrappedInterface.moveFolder(tmp, tmp1);
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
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
		/// Removes (deletes) the specified Folder from the template portal.
		/// </summary>
		public void RemoveFolder( Dalrilia.Remote.PRC.Content.Folder.IFolder folder )
		{
			try
			{
				folder::IXPFolder tmp;
				//Removing
				tmp = (folder==null) ? null : (folder::IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
				// Only null, security, content and remote failures are mapped here, so an
				// XPIllegalStateException from removeFolder passes through untranslated.
				wrappedInterface.removeFolder(tmp);
			}
			catch (util.XPNullPointerException xx)
			{
				throw new System.NullReferenceException(xx.GetMessage());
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

		public override System.String ToString()
		{
			// Delegates to the wrapped manager, so the text matches what the unwrapped object
			// prints.
			return wrappedInterface.ToString();
		}
	}
}
