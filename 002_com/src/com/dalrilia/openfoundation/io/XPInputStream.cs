using System;
using System.IO;

namespace com.dalrilia.openfoundation.io
{
	/// <summary> A Java-style input stream over a System.IO.Stream: Read gives -1 at the end.</summary>
	public class XPInputStream
	{
		protected Stream m_stream;

		public XPInputStream(Stream stream)
		{
			m_stream = stream;
		}

		public virtual Stream GetUnderlyingObject()
		{
			return m_stream;
		}

		/// <summary> Fills b as far as the stream goes; returns the count read, or -1 at the end.</summary>
		public virtual int Read(byte[] b)
		{
			return Read(b, 0, b.Length);
		}

		public virtual int Read(byte[] b, int off, int len)
		{
			try
			{
				int total = 0, n;
				while (total < len && (n = m_stream.Read(b, off + total, len - total)) > 0)
					total += n;
				return (total == 0 && len > 0) ? -1 : total;
			}
			catch (IOException e)
			{
				throw new XPIOException(e);
			}
		}

		/// <summary> Bytes left to read; a stream that cannot seek reports 1 while it is open.</summary>
		public virtual long GetAvailableBytes()
		{
			if (m_stream.CanSeek)
				return m_stream.Length - m_stream.Position;
			return m_stream.CanRead ? 1 : 0;
		}

		public virtual void Close()
		{
			m_stream.Close();
		}
	}
}
