/*
 * Serves a document through an ASP.NET page. On Load it copies the portlet request's admin
 * settings, user settings and user info into DataSourceInfo, UserPrefs and UserInfo. It then
 * either echoes them with the request headers as plain text, or hands them to a provider type
 * named in the application settings. The provider is created by reflection, initialized with the
 * admin settings, attached to the document named by the request parameters, and asked for a local
 * file path. That file is copied to the response in 40960-byte chunks, and the file and provider
 * are closed in a finally block whatever the outcome.
 */
namespace Dalrilia.Remote.Docfetch
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Configuration;
	using System.Web;
	using System.Web.UI;
	using System.Runtime.Remoting;

	using Dalrilia.Remote.Portlet;
	using Dalrilia.Remote.Util;
	using Dalrilia.Remote.Crawler;

	using com.dalrilia.openfoundation.web;

	// Summary:	DocFetch interacts with the IDocetchProvider to fetch user
	//			value added Microsoft Office documents such as .doc, .ppt, .xls
	//			.vsd and other MS Office documents
	public class DocFetch : Page
	{
		/// <summary>
		/// Type name and assembly name of the IDocFetchProvider implementation, read again from the
		/// DocFetchImpl and DocFetchAssembly app settings on every load.
		/// </summary>
		private string implName;
		private string assyName;
		/// <summary>
		/// Held as a field so the finally block in Page_Load can close it even when reading or
		/// writing fails.
		/// </summary>
		private FileStream fileStream;
		/// <summary>
		/// Read chunk size in bytes; one buffer of this size is reused for every read.
		/// </summary>
		private int BUFFER_SIZE = 40960;

		private void Page_Load(object sender, EventArgs e)
		{
			implName = ConfigurationSettings.AppSettings["DocFetchImpl"];
			assyName = ConfigurationSettings.AppSettings["DocFetchAssembly"];

			IPortletContext context = PortletContextFactory.CreatePortletContext(Request, Response);
			IPortletRequest request = context.GetRequest();

			IDictionary adminPrefs = request.GetSettingCollection(SettingType.Admin);
			IDictionary userPrefs = request.GetSettingCollection(SettingType.User);
			IDictionary userInfo = request.GetSettingCollection(SettingType.UserInfo);

			IEnumerator enu;

			DataSourceInfo dsInfo = new DataSourceInfo();

			// Each value is stored as its string form, so a null setting value throws on ToString
			// here; the same holds for the user settings and user info loops below.
			enu = adminPrefs.Keys.GetEnumerator();
			while (enu.MoveNext())
			{
				object key = enu.Current;
				dsInfo.Put(key.ToString(), adminPrefs[key.ToString()].ToString());
			}

			enu = userPrefs.Keys.GetEnumerator();
			Dalrilia.Remote.Util.UserPrefs up = new Dalrilia.Remote.Util.UserPrefs();
			while (enu.MoveNext())
			{
				object key = enu.Current;
				up.Put(key.ToString(), userPrefs[key.ToString()].ToString());
			}

			enu = userInfo.Keys.GetEnumerator();

			Dalrilia.Remote.Util.UserInfo ui = new Dalrilia.Remote.Util.UserInfo();
			while (enu.MoveNext())
			{
				object key = enu.Current;
				ui.Put(key.ToString(), userInfo[key.ToString()].ToString());
			}

			// Path, signature and locale go to AttachToDocument; contentType and IEFile, when both
			// are non-empty, take the place of the metadata values in the response headers.
			string path = Request.Params["path"];
			string sig = Request.Params["signature"];
			string locale = Request.Params["locale"];
			string contentType = Request.Params["contentType"];
			string fileName = Request.Params["IEFile"];
			string echo = Request.Params["echo"];

			// Only the exact lowercase string true selects the diagnostic dump; any other or
			// missing value fetches the document.
			if ("true".Equals(echo))
			{
				Response.ContentType = "text/plain";
				Response.CacheControl = "";

				TextWriter tw = Response.Output;
				tw.WriteLine("Header values:");
				tw.WriteLine();
				enu = Request.Headers.Keys.GetEnumerator();
				while (enu.MoveNext())
				{
					string key = (string)enu.Current;
					tw.WriteLine(key + ":");
					tw.WriteLine("  ->  " + Request.Headers[key]);
					tw.WriteLine();
				}
				tw.WriteLine("DocPath = " + path);
				tw.WriteLine("Locale = " + locale);
				tw.WriteLine("Signature = " + sig);
				tw.WriteLine("Size of admin prefs map = " + adminPrefs.Count);
				tw.WriteLine("Size of user prefs map = " + userPrefs.Count);
				tw.WriteLine("Size of user info map = " + userInfo.Count);
				NamedValue[] items = dsInfo.ToArray();

				tw.WriteLine();
				tw.WriteLine("DS Info:");
				for (int i = 0; i < items.Length; i++)
				{
					tw.WriteLine("  " + items[i].Name + " = " + items[i].Value);
				}
				tw.WriteLine();

				items = up.ToArray();
				tw.WriteLine();
				tw.WriteLine("User Prefs:");
				for (int i = 0; i < items.Length; i++)
				{
					tw.WriteLine("  " + items[i].Name + " = " + items[i].Value);
				}
				tw.WriteLine();

				items = ui.ToArray();

				tw.WriteLine();
				tw.WriteLine("User Info:");
				for (int i = 0; i < items.Length; i++)
				{
					tw.WriteLine("  " + items[i].Name + " = " + items[i].Value);
				}
				tw.WriteLine();

				tw.WriteLine("end");
				Response.Flush();
			}
			else
			{
				// Loads the assembly by name and creates the named type with its parameterless
				// constructor; the cast below throws InvalidCastException if the type does not
				// implement IDocFetchProvider.
				ObjectHandle handle = Activator.CreateInstance(assyName, implName);
				object _wrapped = handle.Unwrap();

				IDocFetchProvider providerObj = (IDocFetchProvider) _wrapped;

				try
				{
					if (providerObj == null)
					{
						throw new HttpException(
							"No IDocFetchProvider implementation found");
					}

					// Initialize has to run before AttachToDocument, because this is the only call
					// that hands the admin settings to the provider; the document is always
					// requested in DISPLAY format.
					providerObj.Initialize(dsInfo);
					IDocFetch document = providerObj.AttachToDocument(path, locale, sig, DocumentFormat.DISPLAY,
						up, ui);
					string filePath = document.GetDocument();
					fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
					if (fileStream == null)
					{
						throw new IOException("File access denied: " +
							filePath);
					}

					Byte[] readBuffer = new Byte[BUFFER_SIZE];
					// The first chunk is read before any header is set, so an empty file fails
					// with IOException while the response still has no content type or
					// disposition.
					int bytesRead = fileStream.Read(readBuffer, 0, BUFFER_SIZE);
					if (bytesRead <= 0)
					{
						throw new IOException("No data read from file: " + filePath);
					}

					// If either override is null or empty, both are taken from the metadata; for
					// example, contentType=application/msword with no IEFile still ends up using
					// the metadata content type.
					if (contentType == null || contentType.Equals("") ||
						fileName == null || fileName.Equals(""))
					{
						DocumentMetaData metaData = document.GetMetaData(null);

						contentType = metaData.ContentType;
						fileName = metaData.FileName;
					}

					Response.ContentType = contentType;
					Response.AppendHeader("Content-Disposition", "inline; filename=" + fileName);
					Response.AppendHeader("PTGW-Streaming", "Yes");
					Stream responseStream = Response.OutputStream;
					responseStream.Write(readBuffer, 0, bytesRead);
					// Copies the rest of the file until Read returns 0, flushing after each chunk
					// so the client receives data while the file is still being read.
					while ((bytesRead = fileStream.Read(readBuffer, 0, BUFFER_SIZE)) != 0)
					{
						responseStream.Write(readBuffer, 0, bytesRead);
						responseStream.Flush();
					}
				}
				catch (ServiceException se)
				{
					// Only ServiceException is wrapped into HttpException; IOException and other
					// failures propagate unchanged.
					throw new HttpException(
						"ServiceException caught", se);
				}
				finally
				{
					// Runs on success and failure alike, closing the file before the provider is
					// shut down.
					if (fileStream != null)
					{
						fileStream.Close();
					}

					try
					{
						if (providerObj != null)
						{
							providerObj.Shutdown();
						}
					}
					catch (ServiceException se)
					{
						// A ServiceException from Shutdown replaces any exception already
						// propagating from the try block.
						throw new HttpException(
							"ServiceException caught in Shutdown", se);
					}
				}
			}
		}

		/// <summary>
		/// Registers Page_Load for the Load event before the base class raises initialization;
		/// without this, Page_Load would never run.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
		}
	}
}
