using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using Dalrilia.Remote;
using Dalrilia.Remote.Crawler;
using Dalrilia.Remote.Docfetch;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Examples.Crawler
{
	/// <summary>
	/// Sample crawler over a folder of files: a container location is the full path of a folder,
	/// a document location the full path of a file. A folder's ACL is read from its ".acl" file
	/// (lines "user DOMAIN\name" or "group DOMAIN\name"); without one, the group sample\Everyone.
	/// </summary>
	public class FolderContainerProvider : IContainerProvider
	{
		private ICrawlerLog log;

		public void Initialize(DataSourceInfo dataInfo, CrawlerInfo crawlerInfo, ICrawlerLog logger)
		{
			log = logger;
		}

		public IContainer AttachToContainer(String containerLocation, ChildRequestHint hint, String locale)
		{
			if (!Directory.Exists(containerLocation))
				throw new NoLongerExistsException("No folder " + containerLocation);
			log.Log("Attached to folder " + containerLocation);
			return new FolderContainer(containerLocation);
		}

		public void Shutdown()
		{
		}
	}

	public class FolderContainer : IContainer
	{
		private readonly String path;

		public FolderContainer(String path)
		{
			this.path = path;
		}

		public ChildDocument[] GetChildDocuments()
		{
			List<ChildDocument> docs = new List<ChildDocument>();
			foreach (String f in Sorted(Directory.GetFiles(path)))
				if (!Path.GetFileName(f).StartsWith("."))
					docs.Add(new ChildDocument(f, TypeNamespace.FILE, Path.GetFileName(f), Path.GetFileName(f)));
			return docs.ToArray();
		}

		public ChildContainer[] GetChildContainers()
		{
			List<ChildContainer> dirs = new List<ChildContainer>();
			foreach (String d in Sorted(Directory.GetDirectories(path)))
				dirs.Add(new ChildContainer(d, Path.GetFileName(d)));
			return dirs.ToArray();
		}

		public ACLEntry[] GetUsers()
		{
			return ReadAcl(path, "user");
		}

		public ACLEntry[] GetGroups()
		{
			return ReadAcl(path, "group");
		}

		public ContainerMetaData GetMetaData(String[] filter)
		{
			ContainerMetaData md = new ContainerMetaData();
			md.Name = Path.GetFileName(path);
			md.Description = "Folder " + path;
			return md;
		}

		internal static ACLEntry[] ReadAcl(String folder, String kind)
		{
			String file = Path.Combine(folder, ".acl");
			List<ACLEntry> acl = new List<ACLEntry>();
			if (!File.Exists(file))
			{
				if (kind == "group")
					acl.Add(new ACLEntry("sample", "Everyone"));
				return acl.ToArray();
			}
			foreach (String line in File.ReadAllLines(file))
			{
				String[] parts = line.Trim().Split(new[] { ' ', '\\' }, 3);
				if (parts.Length == 3 && parts[0] == kind)
					acl.Add(new ACLEntry(parts[1], parts[2]));
			}
			return acl.ToArray();
		}

		private static String[] Sorted(String[] names)
		{
			Array.Sort(names, StringComparer.Ordinal);
			return names;
		}
	}

	/// <summary>
	/// Documents of the sample crawler. The data source setting UseDocFetch=true makes the crawler
	/// copy each file for indexing and point its click-through URL at the DocFetch page;
	/// otherwise both URLs are the file's file:// URL.
	/// </summary>
	public class FileDocumentProvider : IDocumentProvider
	{
		private bool useDocFetch;

		public void Initialize(DataSourceInfo dataInfo, ICrawlerLog logger)
		{
			useDocFetch = "true".Equals(dataInfo.Get("UseDocFetch"));
		}

		public IDocument AttachToDocument(String documentLocation, String locale, String signature, DocumentFormat format)
		{
			return FileDocument.Open(documentLocation, useDocFetch);
		}

		public void Shutdown()
		{
		}
	}

	/// <summary>The DocFetch page's provider over the same files: it streams the file at the path.</summary>
	public class FileDocFetchProvider : IDocFetchProvider
	{
		public void Initialize(DataSourceInfo dsInfo)
		{
		}

		public IDocFetch AttachToDocument(String sDocumentLocation, String Locale, String Signature,
			DocumentFormat fFormat, UserPrefs userPrefs, UserInfo userInfo)
		{
			return FileDocument.Open(sDocumentLocation, true);
		}

		public void Shutdown()
		{
		}
	}

	public class FileDocument : IDocument, IDocFetch
	{
		private readonly String path;
		private readonly bool useDocFetch;

		private FileDocument(String path, bool useDocFetch)
		{
			this.path = path;
			this.useDocFetch = useDocFetch;
		}

		internal static FileDocument Open(String path, bool useDocFetch)
		{
			if (!File.Exists(path))
				throw new NoLongerExistsException("No file " + path);
			return new FileDocument(path, useDocFetch);
		}

		public ACLEntry[] GetUsers()
		{
			return FolderContainer.ReadAcl(Path.GetDirectoryName(path), "user");
		}

		public ACLEntry[] GetGroups()
		{
			return FolderContainer.ReadAcl(Path.GetDirectoryName(path), "group");
		}

		public String GetDocumentSignature()
		{
			FileInfo fi = new FileInfo(path);
			return fi.Length + "-" + fi.LastWriteTimeUtc.Ticks;
		}

		public DocumentMetaData GetMetaData(String[] filter)
		{
			DocumentMetaData md = new DocumentMetaData();
			md.Name = Path.GetFileNameWithoutExtension(path);
			md.Description = "File " + path;
			md.FileName = Path.GetFileName(path);
			md.ContentType = MimeMapping.GetMimeMapping(path);
			md.UseDocFetch = useDocFetch;
			if (!useDocFetch)
			{
				md.IndexingURL = new Uri(path).AbsoluteUri;
				md.ClickThroughURL = md.IndexingURL;
			}
			return md;
		}

		public String GetDocument()
		{
			return path;
		}
	}
}
