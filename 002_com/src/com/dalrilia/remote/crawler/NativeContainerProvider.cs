/*
 * Adapts a connector object to the IXPOOContainerProvider interface. The constructor checks that
 * the object implements IContainerProvider. Initialize converts the XP data source and crawler
 * settings into native DataSourceInfo and CrawlerInfo objects and wraps the XP logger.
 * AttachToContainer returns each attached container wrapped in a NativeContainer. Service
 * exceptions from the connector become XPServiceException with the same stack trace and status
 * code.
 */
using System;
using com.dalrilia.remote.crawler.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler
{
	/// <summary>
	/// This is the class that implements IXPOOContainerProvider.  All calls are
	/// typed to the designated class type.
	/// </summary>
	public class NativeContainerProvider : com.dalrilia.remote.crawler.xp.IXPOOContainerProvider
	{
		private Dalrilia.Remote.Crawler.IContainerProvider impl;

		public NativeContainerProvider(object cwsImpl)
		{
			try 
			{
				// An object of the wrong type makes the cast throw InvalidCastException, which is
				// reported as an XPServiceException naming the object's short type name.
				impl = (Dalrilia.Remote.Crawler.IContainerProvider) cwsImpl;
			}
			catch (InvalidCastException ex)
			{
				string className=cwsImpl.GetType().Name;

				throw new com.dalrilia.remote.xp.XPServiceException ( 
					"IContainerProvider interface not implemented.  Object is type " + className
					+ "\nInternal message = " + ex.Message  );
			}
		}

		public void Initialize(XPNamedValue[] dsInfo,
							XPNamedValue[] cInfo,
							XPCWSLogger logger)
		{
			// convert Xp objects to native objects...
			XPNamedValue[] xpNvs;

			xpNvs = dsInfo;
			// Both arrays are converted pair by pair in the same order, so a data source with
			// three entries gives a three-entry DataSourceInfo.
			Dalrilia.Remote.Util.NamedValue[] dsNVs = 
				new Dalrilia.Remote.Util.NamedValue[xpNvs.Length];
			int i;
			for (i=0; i<xpNvs.Length; i++)
				dsNVs[i] = new Dalrilia.Remote.Util.NamedValue(
					xpNvs[i].Name, xpNvs[i].Value);
			Dalrilia.Remote.Util.DataSourceInfo nativeDsInfo = 
				new Dalrilia.Remote.Util.DataSourceInfo(dsNVs);

			xpNvs = cInfo;
			Dalrilia.Remote.Util.NamedValue[] cNVs = 
				new Dalrilia.Remote.Util.NamedValue[xpNvs.Length];
			for (i=0; i<xpNvs.Length; i++)
				cNVs[i] = new Dalrilia.Remote.Util.NamedValue(
					xpNvs[i].Name, xpNvs[i].Value);
			Dalrilia.Remote.Crawler.CrawlerInfo nativeCInfo = 
				new Dalrilia.Remote.Crawler.CrawlerInfo(cNVs);

			// Uses the constructor that forwards to the XP logger, so messages the connector logs
			// reach that logger.
			Dalrilia.Remote.Crawler.CWSLogger nativeLogger = 
				new Dalrilia.Remote.Crawler.CWSLogger(logger);

			//initialize native CWS
			try 
			{
				impl.Initialize(nativeDsInfo, nativeCInfo, nativeLogger);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

		}

		public IXPContainer AttachToContainer(string sContainerLocation,
										int nHint,
										string Locale)
		{
			Dalrilia.Remote.Crawler.IContainer nativeContainer = null;

			try 
			{
				// Parse turns the integer hint into a ChildRequestHint before the connector sees
				// it.
				nativeContainer = impl.AttachToContainer(
					sContainerLocation, 
					Dalrilia.Remote.Crawler.ChildRequestHint.Parse(nHint), 
					Locale);
			}
			catch (Dalrilia.Remote.ServiceException ex) 
			{
				throw new com.dalrilia.remote.xp.XPServiceException(
					ex.GetStackTrace(), ex.GetStatusCode());
			}

			return new NativeContainer(nativeContainer);
		}

		// IXPProvider Methods
		public void Shutdown()
		{
			// Exceptions from Shutdown are not translated.
			impl.Shutdown();
		}
	}
}
