/*
 * Converts between the document layer's public interfaces, its concrete classes and the transport
 * objects. It rebuilds arrays of transport documents and folders as objects bound to a session,
 * and casts interface arguments back to the concrete types that carry the transport logic. It also
 * gathers IDs into int arrays for procedure calls and builds the XPException used to report
 * internal inconsistencies.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.document
{
	class XPDocumentConvertor
	{
		internal XPDocumentConvertor(){}

		/// <summary>
		/// A null array yields null rather than an empty array. A null element stays null, because
		/// XPDocument.fromTransport returns null for a null source, so the result keeps the input's
		/// length and order.
		/// </summary>
		internal static IXPDocument[] docsFromTransport(com.dalrilia.remote.prc.collaboration.transport.client.XPDocument[] docs, XPRemoteSession session)
		{
			if (docs == null)
				return null;
            
			IXPDocument[] returnThis = new IXPDocument[docs.Length];
            
			for (int i=0; i<docs.Length; i++)
				returnThis[i] = XPDocument.fromTransport(session, docs[i]);

			return returnThis;
		}

		internal static IXPDocumentFolder[] docFoldersFromTransport(com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder[] fldrs, XPRemoteSession session)
		{
			if (fldrs == null)
				return null;			

			IXPDocumentFolder[] returnThis = new IXPDocumentFolder[fldrs.Length];

			for (int i=0; i<fldrs.Length; i++)
				returnThis[i] = XPDocumentFolder.fromTransport(session, fldrs[i]);
				
			return returnThis;
		}

		/// <summary>
		/// Each impl overload passes null through and throws an XPException when the argument is
		/// some other implementation of the interface, so callers can rely on the concrete members
		/// afterwards.
		/// </summary>
		internal static XPProject impl(IXPProject project)
		{	
			if (project == null)
				return null;

			if (!(project is XPProject))
				throw createInternalException("Invalid project type. Must be " + typeof(XPProject));
			
			return (XPProject)project;
		}
	
		internal static XPDocument impl(IXPDocument document)
		{	
			if (document == null)
				return null;					
	
			if (!(document is XPDocument))
				throw createInternalException("Invalid document type. Must be " + typeof(XPDocument));

			return (XPDocument)document;
		}

		internal static XPDocumentFolder impl(IXPDocumentFolder folder)
		{	
			if (folder == null)
				return null;					
	
			if (!(folder is XPDocumentFolder))
				throw createInternalException("Invalid folder type. Must be " + typeof(XPDocumentFolder));

			return (XPDocumentFolder)folder;
		}
		
		internal static XPDocumentFolderFilter impl(IXPDocumentFolderFilter filter)
		{	
			if (filter == null)
				return null;					
	
			if (!(filter is XPDocumentFolderFilter))
				throw createInternalException("Invalid folder filter type. Must be " + typeof(XPDocumentFolderFilter));

			return (XPDocumentFolderFilter)filter;
		}

		internal static XPDocumentFilter impl(IXPDocumentFilter filter)
		{	
			if (filter == null)
				return null;					
	
			if (!(filter is XPDocumentFilter))
				throw createInternalException("Invalid document filter type. Must be " + typeof(XPDocumentFilter));

			return (XPDocumentFilter)filter;
		}
		
		/// <summary>
		/// objs and each of its elements must be non-null. getID may reject items that are new or
		/// deleted, as XPDocumentBase.getID does, so every item should already be stored.
		/// </summary>
		internal static int[] ToIdArray(IXPDocument[] objs)
		{
			int[] ids = new int[objs.Length];
			for (int i=0; i < objs.Length; i++)
				ids[i] = objs[i].getID();

			return ids;
		}

		internal static int[] ToIdArray(IXPDocumentFolder[] objs)
		{
			int[] ids = new int[objs.Length];
			for (int i=0; i < objs.Length; i++)
				ids[i] = objs[i].getID();

			return ids;
		}
		
		internal static XPException createInternalException(string reason)
		{	
			return createInternalException(reason, null);
		}

		/// <summary>
		/// The message starts with a fixed prefix. Appending a null cause adds nothing, so with no
		/// cause the message is just the prefix; otherwise the cause's string form is followed by
		/// CRLF and its Message.
		/// </summary>
		internal static XPException createInternalException(string reason, Exception cause)
		{	
			string message = "Internal inconsistency. ";
			message += cause;
			if (cause != null)
			{
				message += "\r\n";
				message += cause.Message;
			}
			return new XPException(message);
		}
	}
}
