using System;
using System.IO;

namespace com.dalrilia.openfoundation.io
{
	public class XPFile : XPFileSystemObject
	{
		public XPFile(String path) : base(path) {}

		public virtual FileInfo GetUnderlyingObject()
		{
			return new FileInfo(m_path);
		}

		public virtual bool Exists()
		{
			return File.Exists(m_path);
		}

		/// <summary> Deletes the file; false when there was none.</summary>
		public virtual bool Delete()
		{
			if (!File.Exists(m_path))
				return false;
			File.Delete(m_path);
			return true;
		}

		/// <summary> The size in bytes, 0 when the file does not exist.</summary>
		public virtual long GetFileSize()
		{
			FileInfo info = new FileInfo(m_path);
			return info.Exists ? info.Length : 0;
		}
	}
}
