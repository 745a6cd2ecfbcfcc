using System;

using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.io;
using com.dalrilia.remote.prc.migration;
using com.dalrilia.remote.prc.xp;

namespace com.dalrilia.remote.prc.migration
{
	/// <summary> 
    /// An XPMigrationManager instance is acquired through an XPRemoteSession.  The
    /// methods offered by this class allow for the creation and consumption of
    /// object packages, which are encapsulated using the XPBinaryContainer wrapper.
    /// </summary>
	public class XPMigrationManager : com.dalrilia.remote.prc.migration.IXPMigrationManager
	{
		/// <summary>
		/// Supplies both the migration procedures and the login token on every import, so it has to
		/// stay logged in for as long as this manager is used.
		/// </summary>
		private XPRemoteSession session;

        /// <summary>Migration Manager constructor</summary>
        /// <param name="session"> logged in session </param>
		public XPMigrationManager(XPRemoteSession session)
		{
			this.session = session;
		}
        
        /// <summary>
        /// Method that takes in a local file and puts it to the  server. The InputStream
        /// gets converted to bytes  and is saved in an XPBinaryContainer object
        /// This method passes the item to the ATG method importPackage. ACL propagation on is the default.
        /// </summary>
        /// <param name="filePath"> local file to be put to remote server </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(System.String filePath)
		{
			// The defaults are to overwrite objects, keep existing server mappings, and import
			// ACLs.
			importPackage(filePath, true, false, true);
		}

        /// <summary>
        /// Method that takes in a local file and puts it to the  server. The InputStream
        /// gets converted to bytes  and is saved in an XPBinaryContainer object
        /// This method passes the item to the ATG method importPackage. ACL propagation is restricted to export/export server matching
        /// </summary>
        /// <param name="filePath"> local file to be put to remote server </param>
        /// <param name="overwriteObjects"> whether to overwrite objects or not </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(System.String filePath, bool overwriteObjects)
		{
			// Only overwriteObjects comes from the caller; servers stay false and ACLs stay true.
			importPackage(filePath, overwriteObjects, false, true);
		}

        /// <summary>
        /// Method that takes in a local file and puts it to the  server. The InputStream
        /// gets converted to bytes  and is saved in an XPBinaryContainer object
        /// This method passes the item to the ATG method importPackage.
        /// </summary>
        /// <param name="filePath"> local file to be put to remote server </param>
        /// <param name="overwriteObjects"> whether to overwrite objects or not </param>
        /// <param name="overwriteServers"> whether to update source servers in the Server Mapping Table which have the same Unique ID</param>
        /// <param name="importACLs"> whether to import content ACLs </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(System.String filePath, bool overwriteObjects, bool overwriteServers, bool importACLs)
		{
			// Every failure, including the argument error thrown below, goes through the
			// translation policy, so callers only ever see XP exceptions.
			try
			{
				XPFile packageFile = new XPFile(filePath);
				// A missing file and an empty file are both turned down the same way, before any
				// network call.
				if (packageFile.Exists() && packageFile.GetFileSize() > 0)
				{
					// The size is turned into an int so it can size one array; a file too large
					// for that cannot be read in one buffer.
					int numBytes = XPConvert.ToInteger(packageFile.GetFileSize());
					XPFileInputStream fis = new XPFileInputStream(filePath);
					//Force file to be cached instead of using chunking
					byte[] myData = new byte[numBytes];
					// The whole file is read in one call into memory before sending; the byte
					// count returned is not checked.
					fis.Read(myData, 0, numBytes);

					// The file is closed before the remote call, so it is not held open while the
					// upload runs.
					fis.Close();
					// The bytes are sent through the stream overload, so the empty-stream check
					// and translation happen there as well.
					importPackage(new XPInputStream(new System.IO.MemoryStream(myData)), overwriteObjects, overwriteServers, importACLs);
				}
				else
				{
					// Has no message, so the caller gets an argument exception with an empty
					// message.
					throw new XPIllegalArgumentException();
				}
			}
			catch (System.Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

        /// <summary>
        /// Method that takes in a local input stream and puts it to the  server.
        /// Export server and import server must be matching for ACLs to be persisted.
        /// </summary>
        /// <param name="inStream"> file input stream object </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(XPInputStream inStream)
		{
			// Same defaults as the file overload: overwrite objects, keep server mappings, import
			// ACLs.
			importPackage(inStream, true, false, true);
		}

        /// <summary>
        /// Method that takes in a local input stream and puts it to the  server.
        /// Export server and import server must be matching for ACLs to be persisted.
        /// </summary>
        /// <param name="inStream"> file input stream object </param>
        /// <param name="overwriteObjects"> whether to overwrite objects or not </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(XPInputStream inStream, bool overwriteObjects)
		{
			// Servers stay false and ACLs stay true.
			importPackage(inStream, overwriteObjects, false, true);
		}

        /// <summary>
        /// Method that takes in a local input stream and puts it to the  server.
        /// Export server and import server must be matching for ACLs to be persisted.
        /// </summary>
        /// <param name="inStream"> file input stream object </param>
        /// <param name="overwriteObjects"> whether to overwrite objects or not </param>
        /// <param name="overwriteServers"> whether to update source servers in the Server Mapping Table which have the same Unique ID</param>
        /// <param name="importACLs"> whether to import content ACLs </param>
        /// <throws>  XPNullPointerException </throws>
        ///           <summary> thrown if any required fields are passed as null or ""
        /// </summary>
        ///           <throws>  XPIllegalArgumentException </throws>
        ///                     <summary> thrown if a file could not be found or is 0 bytes.  This
        /// leads to a "half-in" state where the object was created but the remote
        /// call caused the problem
        /// </summary>
        ///                     <throws>  XPException </throws>
        ///                               <summary> thrown in any other case
        /// </summary>
        public virtual void  importPackage(XPInputStream inStream, bool overwriteObjects, bool overwriteServers, bool importACLs)
		{
			try
			{
				// A null stream, or one that reports no available bytes, is rejected before the
				// session is used.
				if (inStream != null && inStream.GetAvailableBytes() > 0)
				{
					com.dalrilia.remote.prc.migration.transport.client.IXPPortalMigrationProcedures mm = session.getMigrationProcedures();
					// The name and type given here are fixed text for every package, whatever the
					// input.
					com.dalrilia.remote.rat.XPBinaryContainer bin = new com.dalrilia.remote.rat.XPBinaryContainer("docName", "docType", inStream);
					// The login token is read at call time, so if the session has lapsed the
					// failure comes from the remote call.
					mm.importPackage(session.getLoginToken(), bin, overwriteObjects, overwriteServers, importACLs);
				}
				else
				{
					throw new XPIllegalArgumentException();
				}
			}
			catch (System.Exception e)
			{
				// Exceptions that already went through translation are translated again here; each
				// one is mapped by its type, and an unknown type becomes XPMigrationException.
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}
	}
}
