using Dalrilia.Remote.Util;
using com.dalrilia.remote.crawler.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// Document metadata stored in an XPMetaData, which the adapter converts to name/value pairs
	/// for the crawler.
	/// </summary>
	public class DocumentMetaData
	{
		private XPMetaData xpmd;

		public DocumentMetaData() : base() 
        {
            xpmd = new XPMetaData();
        }

		public DocumentMetaData(NamedValue[] nvArray): base() 
		{
			xpmd = new XPMetaData();
			// Replaces the contents, so only the pairs in nvArray remain.
			this.FromArray(nvArray);
		}

		public object Get(object key, object def)
		{
			return xpmd.get(key, def);
		}

		public string Get(string key)
		{
			return xpmd.get(key);
		}

		public string Put(string key,string value)
		{
			return xpmd.put(key, value);
		}

		/// <summary>
		/// Clears the map first, so a key missing from nvArray is dropped, and when names repeat
		/// the last value wins. A null array throws after the clear.
		/// </summary>
		public void FromArray(NamedValue[] nvArray) 
		{
			// The lock is on xpmd, so Clear and the puts happen as one step for any other caller
			// that also locks xpmd.
			lock(xpmd)
			{
				xpmd.Clear();
				for (int i = 0; i < nvArray.Length; i++) 
					Put(nvArray[i].Name, nvArray[i].Value);
			}
		}

		public NamedValue[] ToArray() 
		{
			lock(xpmd)
			{
				// Sized by GetSize, which must agree with the length of toArray or the copy loop
				// will miss entries or go out of bounds.
				NamedValue[] ret = new NamedValue[xpmd.GetSize()];
				XPNamedValue[] all = xpmd.toArray();
				for (int i = 0; i < ret.Length; i++)
					ret[i] = new NamedValue(all[i].getName(), all[i].getValue());
				return ret;
			}
		}

		///<remarks>
		///Name of  the document, to be displayed in Knowledge Directory
		///</remarks>
		public string Name 
		{
			get 
			{
				return xpmd.getName();
			}
			set 
			{				
				xpmd.setName(value);
			}
		}

		///<remarks>
		///Description of document to be displayed in Knowledge Directory and search
		///results.
		///</remarks>
		public string Description 
		{
			get 
			{
				return xpmd.getDescription();
			}
			set 
			{
				xpmd.setDescription(value);
			}
		}

		///<remarks>
		//File name of  the document. This helps when clients want to do something other 
		//than display the document in the browser. For example, setting the content-disposition
		//in the HTTP Response header and utilite a download of the document.
		///</remarks>
		public string FileName
		{	
			get
			{
				return xpmd.getFileName();
			}
			set 
			{
				xpmd.setFileName(value);
			}
		}

		///<remarks>
		//MIME type of document, to be returned as a separate HTTP header when the document
		//is accessed from PCBC.
		///</remarks>
		public string ContentType 
		{
			get 
			{
				return xpmd.getContentType();
			}
			set 
			{
				xpmd.setContentType(value);
			}
		}

		///<remarks>
		//Click Through URL, to be displayed with document properties
		///</remarks>
		public string ClickThroughURL 
		{
			get
			{
				return xpmd.getClickThroughURL();
			}
			set 
			{
				xpmd.setClickThroughURL(value);
			}
		}

		///<remarks>
		//Indexing URL Which is what is shown in search
		///</remarks>
		public string IndexingURL 
		{
			get 
			{
				return xpmd.getIndexingURL();
			}
			set 
			{
				xpmd.setIndexingURL(value);
			}
		}

		public bool UseDocFetch
		{
			get 
			{
				return xpmd.getUseDocFetch();
			}
			set 
			{
				xpmd.setUseDocFetch(value);
			}
		}

		public string ImageUUID
		{
			get 
			{
				return xpmd.getImageUUID();
			}
			set 
			{
				xpmd.setImageUUID(value);
			}
		}
	}
}
