using com.dalrilia.openfoundation.io;
using System;
namespace com.dalrilia.remote.prc.content.item
{
	
	/// <summary>
	/// Holds a file name and its content stream for upload with a content item's file property.
	/// </summary>
	public class XPFilePropertyValue
	{
		private System.String fileName;
		/// <summary>
		/// The stream is kept as given and read when the value is uploaded during check in.
		/// </summary>
		private XPInputStream content;

		public XPFilePropertyValue(System.String fileName, XPInputStream content)
		{
			this.fileName = fileName;
			this.content = content;
		}

		/// <returns> a XPInputStream of the contents of the file
		/// </returns>
		public virtual XPInputStream getContent()
		{
			return this.content;
		}

		/// <returns> the fileName
		/// </returns>
		public virtual System.String getFileName()
		{
			return fileName;
		}
	}
}
