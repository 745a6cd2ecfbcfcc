/*
 * Adapts a connector's IDocument to the IXPDocument interface. Every call forwards to the wrapped
 * object and rethrows a Dalrilia.Remote.ServiceException as an XPServiceException with the same
 * stack trace and status code. ACL lists and metadata are copied into new XP objects, while the
 * signature and document strings are returned as they come.
 * NativeDocumentProvider.AttachToDocument creates these wrappers.
 */
using com.dalrilia.remote.crawler.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler
{
	public class NativeDocument : com.dalrilia.remote.crawler.xp.IXPDocument
	{
		private Dalrilia.Remote.Crawler.IDocument impl;

		public NativeDocument(Dalrilia.Remote.Crawler.IDocument cwsImpl) {
			impl = cwsImpl;
		}

		/// <summary>
		/// Users and groups are converted alike, with one XPACLEntry per native entry keeping its
		/// domain and name.
		/// </summary>
		public XPACLEntry[] ListUsers() 
		{
			Dalrilia.Remote.Crawler.ACLEntry[] nativeObjs = 
				new Dalrilia.Remote.Crawler.ACLEntry[0];

			try 
			{
				nativeObjs = impl.GetUsers();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			XPACLEntry[] xpObjs = new XPACLEntry[nativeObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
			{
				xpObjs[i] = new XPACLEntry();

				xpObjs[i].setDomain(nativeObjs[i].Domain);
				xpObjs[i].setName(nativeObjs[i].Name);
			}

			return xpObjs;
		}

		public XPACLEntry[] ListGroups()
		{
			Dalrilia.Remote.Crawler.ACLEntry[] nativeObjs = 
				new Dalrilia.Remote.Crawler.ACLEntry[0];

			try 
			{
				nativeObjs = impl.GetGroups();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			XPACLEntry[] xpObjs = new XPACLEntry[nativeObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
			{
				xpObjs[i] = new XPACLEntry();

				xpObjs[i].setDomain(nativeObjs[i].Domain);
				xpObjs[i].setName(nativeObjs[i].Name);
			}

			return xpObjs;
		}

		/// <summary>
		/// The signature string passes through unchanged; on failure only the exception type
		/// changes.
		/// </summary>
		public string GetDocumentSignature()
		{
			try 
			{
				return impl.GetDocumentSignature();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}
		}

		/// <summary>
		/// The filter reaches the connector unchanged. The returned metadata is flattened by
		/// ToArray, and each pair is copied into a new XPNamedValue before the XPMetaData is built.
		/// </summary>
		public XPMetaData GetMetaData(string[] aFilter)
		{
			Dalrilia.Remote.Crawler.DocumentMetaData nativeObjs = 
				new Dalrilia.Remote.Crawler.DocumentMetaData();
			try 
			{
				nativeObjs = impl.GetMetaData(aFilter);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			// A null metadata from the connector is replaced with empty metadata, as in
			// NativeContainer.
			if (nativeObjs == null)
				nativeObjs = new Dalrilia.Remote.Crawler.DocumentMetaData();
			Dalrilia.Remote.Util.NamedValue[] nmObjs = nativeObjs.ToArray();
			XPNamedValue[] xpObjs = new XPNamedValue[nmObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
				xpObjs[i] = new XPNamedValue(nmObjs[i].Name, nmObjs[i].Value);

			XPMetaData xpObj = new XPMetaData(xpObjs);
			return xpObj;
		}


		public string GetDocument()
		{
			try 
			{
				return impl.GetDocument();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}
		}

		/// <summary>
		/// Gives the wrapped type's full name, or the text "null" when nothing is wrapped.
		/// </summary>
		public string GetImplClassName()
		{
			if (impl == null)
				return "null";
			else
				return impl.GetType().FullName;
		}
	}
}
