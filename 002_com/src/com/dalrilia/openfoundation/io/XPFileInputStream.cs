/*
 * Opens the file read-only and gives the stream to XPInputStream; any failure to open becomes
 * XPIOException.
 */
using System;
using System.IO;

namespace com.dalrilia.openfoundation.io
{
	public class XPFileInputStream : XPInputStream
	{
		public XPFileInputStream(String path) : base(Open(path)) {}

		private static Stream Open(String path)
		{
			try
			{
				return new FileStream(path, FileMode.Open, FileAccess.Read);
			}
			catch (Exception e)
			{
				throw new XPIOException(e);
			}
		}
	}
}
