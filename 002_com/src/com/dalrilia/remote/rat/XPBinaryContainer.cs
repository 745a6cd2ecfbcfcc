using System;
using com.dalrilia.openfoundation.io;

namespace com.dalrilia.remote.rat
{
	/// <summary> Binary content sent with a remote call: a name, a content type and the stream that
	/// holds the bytes. The stream is handed back as given, not copied.</summary>
	public class XPBinaryContainer
	{
		private String name;
		private String contentType;
		private XPInputStream inputStream;

		public XPBinaryContainer(XPInputStream inputStream) : this(null, null, inputStream) {}

		public XPBinaryContainer(String name, String contentType, XPInputStream inputStream)
		{
			this.name = name;
			this.contentType = contentType;
			this.inputStream = inputStream;
		}

		public virtual String getName() { return name; }
		public virtual String getContentType() { return contentType; }
		public virtual XPInputStream retrieveInputStream() { return inputStream; }
	}
}
