/*
 * Image form of a file property value. toTransport packs the file name and the width and height
 * fields into an XPImagePropertyValueContainer, and the content stream is sent separately.
 */
using com.dalrilia.openfoundation.io;
using System;
using com.dalrilia.remote.prc.content.transport.client;

 namespace com.dalrilia.remote.prc.content.item
{
	
	public class XPImagePropertyValue : XPFilePropertyValue
	{
		private int width;
		private int height;
		
		public XPImagePropertyValue(System.String imageName, XPInputStream content):base(imageName, content)
		{
		}
		
		
		internal virtual XPImagePropertyValueContainer toTransport()
		{
			XPImagePropertyValueContainer trans = new XPImagePropertyValueContainer();
			trans.setImageName(getFileName());
			trans.setImageWidth(width);
			trans.setImageHeight(height);
			return trans;
		}
	}
}
