/*
 * Adapts a connector object to IXPOODocumentProvider. The constructor casts the object to
 * IDocumentProvider. Initialize turns the XP data source pairs into a DataSourceInfo and wraps the
 * XP logger in a CWSLogger before calling the connector. AttachToDocument wraps the returned
 * document in a NativeDocument. Connector service exceptions are rethrown as XPServiceException
 * with the same stack trace and status code.
 */
using System;
using com.dalrilia.remote.crawler.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler
{
	/// <summary>
	/// This is the class that implements IXPOODocumentProvider.  All calls are
	/// typed to the designated class type.
	/// </summary>
	public class NativeDocumentProvider : com.dalrilia.remote.crawler.xp.IXPOODocumentProvider
	{
		private Dalrilia.Remote.Crawler.IDocumentProvider impl;

		public NativeDocumentProvider(object cwsImpl)
		{
			try 
			{
				// A failed cast is reported as an XPServiceException naming the object's short
				// type name and the cast error message.
				impl = (Dalrilia.Remote.Crawler.IDocumentProvider) cwsImpl;
			}
			catch (InvalidCastException ex)
			{
				string className=cwsImpl.GetType().Name;

				throw new com.dalrilia.remote.xp.XPServiceException ( 
					"IDocumentProvider interface not implemented.  Object is type " + className
					+ "\nInternal message = " + ex.Message  );
			}
		}

		public void Initialize(XPNamedValue[] dsInfo, XPCWSLogger logger)
		{
			// convert Xp objects to native objects...
			XPNamedValue[] xpNvs;

			xpNvs = dsInfo;
			Dalrilia.Remote.Util.NamedValue[] nvs =
				new Dalrilia.Remote.Util.NamedValue[xpNvs.Length];
			for (int i=0; i<xpNvs.Length; i++)
				nvs[i] = new Dalrilia.Remote.Util.NamedValue(xpNvs[i].Name, xpNvs[i].Value);

			Dalrilia.Remote.Util.DataSourceInfo nativeInfo = 
				new Dalrilia.Remote.Util.DataSourceInfo(nvs);

			Dalrilia.Remote.Crawler.CWSLogger nativeLogger = 
				new Dalrilia.Remote.Crawler.CWSLogger(logger);

			//initialize native CWS
			try 
			{
				impl.Initialize(nativeInfo, nativeLogger);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}
		}

		public IXPDocument AttachToDocument(string sDocumentLocation,
											string Locale,
											string Signature)
		{
			Dalrilia.Remote.Crawler.IDocument nativeObj = null;

			try 
			{
				// Every attach asks for DocumentFormat.INDEX, since the XP call has no format
				// argument to pass on.
				nativeObj = impl.AttachToDocument(sDocumentLocation, Locale, Signature, 
					Dalrilia.Remote.Crawler.DocumentFormat.INDEX);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			return new NativeDocument(nativeObj);
		}

		// IXPProvider Methods
		public void Shutdown()
		{
			// This call has no try block, so connector exceptions leave it unchanged.
			impl.Shutdown();
		}
	}
}
