/*
 * Runs folder operations against a remote content store for one session. Each call checks its
 * arguments, then calls the session's folder procedures with the session login token. Transport
 * folders that come back are wrapped as client folders bound to the same session. Any exception
 * from a remote call is passed through the translation policy, and the exception it returns is
 * thrown. Folders passed in are cast to IXPPersistent to read or set their persistence state, so a
 * folder that does not implement it fails with an InvalidCastException.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.content.transport.client;

namespace com.dalrilia.remote.prc.content.folder
{
 public class XPFolderManager : IXPFolderManager
 {
  /// <summary>
  /// Passed on to every folder built here, so fetched and created folders share the same procedures
  /// and login token.
  /// </summary>
  private XPRemoteSession session;

  public XPFolderManager(XPRemoteSession session)
  {
   this.session = session;
  }

  public virtual IXPFolder createFolder(IXPFolder parentFolder, string name)
  {
   XPArgumentValidator.checkNotNull(parentFolder, "parent folder");
   XPArgumentValidator.checkNotNull(parentFolder.getUUID(), "parent folder UUID");
   XPArgumentValidator.checkValidStringParam(name, "name");

   // No remote call is made. The folder only records its parent's UUID and name and is marked new.
   XPFolder xPFolder = new XPFolder(this.session, parentFolder.getUUID());
   xPFolder.setName(name);
   xPFolder.markStateNew();

   return xPFolder;
  }

  public virtual IXPFolder getRootFolder()
  {
   IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
   try
   {
    com.dalrilia.remote.prc.content.transport.client.XPFolder xPFolder = xPContentFolderProcedures.getRootFolder(this.session.getLoginToken());
    return XPFolder.fromTransport(this.session, xPFolder);
   }
   catch (Exception e)
   {
    // The policy returns the translated exception, so callers never see the raw transport
    // exception.
    throw XPProceduralExceptionTranslationPolicy.translate(e);
   }
  }

  public virtual IXPFolder[] getSubfolders(IXPFolder folder)
  {
   // The folder needs a UUID and must pass the live-state check before its UUID is sent to the
   // server.
   XPArgumentValidator.checkNotNull(folder, "folder");
   XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
   ((IXPPersistent)folder).checkStateLive();
   IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
   IXPFolder[] xPFolderArray = null;
   try
   {
    com.dalrilia.remote.prc.content.transport.client.XPFolder[] xPFolderArray1 = xPContentFolderProcedures.getSubFolders(this.session.getLoginToken(), folder.getUUID());
    xPFolderArray = XPFolder.fromTransport(this.session, xPFolderArray1);
   }
   catch (Exception exception)
   {
    throw XPProceduralExceptionTranslationPolicy.translate(exception);
   }
   return xPFolderArray;
  }

  public virtual void removeFolder(IXPFolder folder)
  {
   XPArgumentValidator.checkNotNull(folder, "folder");
   // Only a live folder is removed remotely. A folder in any other state is just marked deleted
   // locally, with no UUID check and no remote call.
   if (((IXPPersistent)folder).isStateLive())
   {
    IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
    try
    {
     xPContentFolderProcedures.removeFolder(this.session.getLoginToken(), folder.getUUID());
    }
    catch (Exception exception)
    {
     // If the remote removal fails, this throw skips markStateDeleted, so the folder keeps its
     // live state.
     throw XPProceduralExceptionTranslationPolicy.translate(exception);
    }
   }
   ((IXPPersistent) folder).markStateDeleted();
  }

  //
  // * Call the appropriate webmethod by uuid or by path
  // * @param String the uuid or path of the folder
  // * @param boolean if true called by uuid, else called by path
  //
  private IXPFolder getFolderByUUIDOrPath(String uuidOrPath, bool useUUID)
  {
   // Shared by getFolder and getFolderByPath. For example, getFolderByPath(p) arrives with useUUID
   // false and calls getFolderByPath on the procedures.
   IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
   try
   {
    com.dalrilia.remote.prc.content.transport.client.XPFolder xPFolder;
    if (useUUID)
     xPFolder = xPContentFolderProcedures.getFolder(this.session.getLoginToken(), uuidOrPath);
    else
     xPFolder = xPContentFolderProcedures.getFolderByPath(this.session.getLoginToken(), uuidOrPath);
    return XPFolder.fromTransport(this.session, xPFolder);
   }
   catch (Exception e)
   {
    throw XPProceduralExceptionTranslationPolicy.translate(e);
   }
  }


  public virtual IXPFolder getFolder(string UUID)
  {
   XPArgumentValidator.checkValidStringParam(UUID, "UUID");
   // The string is checked before the shared lookup, so an invalid UUID fails without a remote
   // call.
   return getFolderByUUIDOrPath(UUID, true);
  }

  public virtual IXPFolder getFolderByPath(string path)
  {
   XPArgumentValidator.checkValidStringParam(path, "path");
   return getFolderByUUIDOrPath(path, false);
  }
  public virtual void copyFolder(IXPFolder sourceFolder, IXPFolder destinationFolder)
  {
   XPArgumentValidator.checkNotNull(sourceFolder, "source folder");
   XPArgumentValidator.checkNotNull(sourceFolder.getUUID(), "source folder UUID");
   ((IXPPersistent) sourceFolder).checkStateLive();
   XPArgumentValidator.checkNotNull(destinationFolder, "destination folder");
   XPArgumentValidator.checkNotNull(destinationFolder.getUUID(), "destination folder UUID");
   ((IXPPersistent)destinationFolder).checkStateLive();

   // This only rejects copying a folder onto itself, before any remote call. Any other pair of
   // live folders is sent to the server as is.
   if (sourceFolder.getUUID().Equals(destinationFolder.getUUID()))
   {
    throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Attempted to copy a folder to itself (Name = \"" + sourceFolder.getName() + "\"  UUID = \"" + sourceFolder.getUUID() + "\")");
   }

   IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
   try
   {
    xPContentFolderProcedures.copyFolder(this.session.getLoginToken(), sourceFolder.getUUID(), destinationFolder.getUUID());
   }
   catch (Exception exception)
   {
    throw XPProceduralExceptionTranslationPolicy.translate(exception);
   }
  }

  public virtual void moveFolder(IXPFolder sourceFolder, IXPFolder destinationParentFolder)
  {
   XPArgumentValidator.checkNotNull(sourceFolder, "source folder");
   XPArgumentValidator.checkNotNull(sourceFolder.getUUID(), "source folder UUID");
   ((IXPPersistent) sourceFolder).checkStateLive();
   XPArgumentValidator.checkNotNull(destinationParentFolder, "destination parent folder");
   XPArgumentValidator.checkNotNull(destinationParentFolder.getUUID(), "destination parent folder UUID");
   ((IXPPersistent) destinationParentFolder).checkStateLive();

   IXPContentFolderProcedures xPContentFolderProcedures = this.session.getContentFolderProcedures();
   try
   {
    xPContentFolderProcedures.moveFolder(this.session.getLoginToken(), sourceFolder.getUUID(), destinationParentFolder.getUUID());
    // The source is fetched again after the move so that the local object takes the server's
    // current values. The cast below means the source must be this package's XPFolder. If this
    // refetch fails, the move has already been done remotely, yet the caller still gets a
    // translated exception.
    com.dalrilia.remote.prc.content.transport.client.XPFolder xPFolder = xPContentFolderProcedures.getFolder(this.session.getLoginToken(), sourceFolder.getUUID());
    ((XPFolder) sourceFolder).setCurrentFromTransport(xPFolder);
   }
   catch (Exception e)
   {
    throw XPProceduralExceptionTranslationPolicy.translate(e);
   }
  }
 }
}
