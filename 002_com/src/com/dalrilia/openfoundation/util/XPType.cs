using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Wraps a System.Type.</summary>
	public class XPType
	{
		private Type type;

		public XPType(Type type) { this.type = type; }

		public virtual Type GetUnderlyingObject() { return type; }
		public virtual bool IsAssignableFrom(XPType other) { return type.IsAssignableFrom(other.type); }

		/// <summary> A new instance made by the public parameterless constructor.</summary>
		public virtual Object CreateInstance()
		{
			try
			{
				return Activator.CreateInstance(type);
			}
			catch (Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}

		public override String ToString() { return type.FullName; }
	}
}
