/*
 * Holds a path as given; subclasses read m_path, and the name and full path come from
 * System.IO.Path.
 */
using System;
using System.IO;

namespace com.dalrilia.openfoundation.io
{
	/// <summary> A path in the file system.</summary>
	public class XPFileSystemObject
	{
		protected String m_path;

		public XPFileSystemObject(String path)
		{
			m_path = path;
		}

		public static String GetPathSeparator()
		{
			return Path.DirectorySeparatorChar.ToString();
		}

		/// <summary>
		/// A relative path is resolved against the process's current directory.
		/// </summary>
		public virtual String GetFullPath()
		{
			return Path.GetFullPath(m_path);
		}

		public virtual String GetName()
		{
			return Path.GetFileName(m_path);
		}
	}
}
