/*
 * Writes raw bytes to a file and wraps failures in XPIOException; the file stays open until Close
 * is called.
 */
using System;
using System.IO;

namespace com.dalrilia.openfoundation.io
{
	/// <summary> Writes a file, creating it or replacing its content.</summary>
	public class XPFileOutputStream
	{
		private Stream m_stream;

		public XPFileOutputStream(String path)
		{
			try
			{
				// FileMode.Create truncates an existing file to zero length before writing.
				m_stream = new FileStream(path, FileMode.Create, FileAccess.Write);
			}
			catch (Exception e)
			{
				throw new XPIOException(e);
			}
		}

		public virtual void Write(byte[] b, int off, int len)
		{
			// Only IOException is wrapped; argument errors from a bad off or len pass through as
			// they are.
			try
			{
				m_stream.Write(b, off, len);
			}
			catch (IOException e)
			{
				throw new XPIOException(e);
			}
		}

		public virtual void Close()
		{
			m_stream.Close();
		}
	}
}
