/*
 * Adapts a connector's IContainer to the IXPContainer interface that the XP layer calls. Each
 * method forwards to the wrapped object and turns a Dalrilia.Remote.ServiceException into an
 * XPServiceException carrying the same stack trace and status code. It then copies the returned
 * native objects field by field into new XP objects of the same count. Exceptions of any other
 * type pass through unchanged. NativeContainerProvider.AttachToContainer creates instances of this
 * class around the container it gets back.
 */
using com.dalrilia.remote.crawler.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler
{
	public class NativeContainer : com.dalrilia.remote.crawler.xp.IXPContainer
	{
		private Dalrilia.Remote.Crawler.IContainer impl;

		public NativeContainer(Dalrilia.Remote.Crawler.IContainer cwsImpl)
        {
			impl = cwsImpl;
		}

        public XPChildDocument[] GetChildDocuments()
		{
			Dalrilia.Remote.Crawler.ChildDocument[] nativeObjs = 
				new Dalrilia.Remote.Crawler.ChildDocument[0];

			try 
			{
				nativeObjs = impl.GetChildDocuments();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				// Only the stack trace text and the status code are handed to the XP exception.
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			XPChildDocument[] xpObjs = new XPChildDocument[nativeObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
			{
				xpObjs[i] = new XPChildDocument();
				// Only these four fields of a child document reach the XP layer.
				xpObjs[i].setTypeID(nativeObjs[i].TypeID);
				xpObjs[i].setTypeNameSpace(nativeObjs[i].TypeNameSpace);
				xpObjs[i].setDisplayName(nativeObjs[i].DisplayName);
				xpObjs[i].setLocation(nativeObjs[i].Location);
			}

			return xpObjs;
		}

        public XPChildContainer[] GetChildContainers()
		{
			Dalrilia.Remote.Crawler.ChildContainer[] nativeObjs = 
				new Dalrilia.Remote.Crawler.ChildContainer[0];

			try 
			{
				nativeObjs = impl.GetChildContainers();
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

            XPChildContainer[] xpObjs = new XPChildContainer[nativeObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
			{
				// Child containers carry only a display name and a location across.
				xpObjs[i] = new XPChildContainer();

                xpObjs[i].setDisplayName(nativeObjs[i].DisplayName);
				xpObjs[i].setLocation(nativeObjs[i].Location);
			}

			return xpObjs;
		}

		/// <summary>
		/// Users and groups both map to XPACLEntry, keeping domain and name.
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
		/// The filter reaches the connector unchanged. The returned metadata is flattened to
		/// name/value pairs and rebuilt as an XPMetaData.
		/// </summary>
		public XPMetaData GetMetaData(string[] aFilter)
		{
			Dalrilia.Remote.Crawler.ContainerMetaData nativeObjs = 
				new Dalrilia.Remote.Crawler.ContainerMetaData();
			try 
			{
				nativeObjs = impl.GetMetaData(aFilter);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			// As for document metadata, a null container metadata becomes an empty set instead of
			// failing.
			if (nativeObjs == null)
			{
				nativeObjs = new Dalrilia.Remote.Crawler.ContainerMetaData();
			}

			Dalrilia.Remote.Util.NamedValue[] nmObjs = nativeObjs.ToArray();
			XPNamedValue[] xpObjs = new XPNamedValue[nmObjs.Length];
			for (int i=0; i<xpObjs.Length; i++)
				xpObjs[i] = new XPNamedValue(nmObjs[i].Name, nmObjs[i].Value);

			XPMetaData xpObj = new XPMetaData(xpObjs);
			return xpObj;
		}

		/// <summary>
		/// Gives the connector's full type name, or the literal text "null" when no object was
		/// wrapped.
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
