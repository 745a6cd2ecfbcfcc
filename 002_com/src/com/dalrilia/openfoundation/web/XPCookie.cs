using System;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> A cookie read from a request or added to a response.</summary>
	public class XPCookie
	{
		private String name;
		private String value;
		private String path;
		private int expires = -1;

		public XPCookie(String name, String value)
		{
			this.name = name;
			this.value = value;
		}

		public virtual String GetName() { return name; }
		public virtual String GetValue() { return value; }
		public virtual String GetPath() { return path; }
		public virtual void SetPath(String path) { this.path = path; }

		/// <summary> Seconds the cookie lives from now: 0 drops it, a negative value (the default)
		/// keeps it for the browser session.</summary>
		public virtual int GetExpires() { return expires; }
		public virtual void SetExpires(int seconds) { expires = seconds; }
	}
}
