/*
 * Mutable name/value string pair used as a transport-side settings entry. The public fields and
 * the get/set methods reach the same two values, and ToString formats them as <NamedValue: name=a;
 * value=b>.
 */
using System;

namespace com.dalrilia.remote.migration.transport.server
{
	public class XPNamedValue
	{
		public String Name;
		public String Value;

		public XPNamedValue()
		{
		}
		public XPNamedValue (String sName, String sValue)
		{
			Name = sName;
			Value = sValue;
		}
		public virtual String getName()
		{
			return Name;
		}
		public virtual void setName(String v)
		{
			this.Name = v;
		}
		public virtual String getValue()
		{
			return Value;
		}
		public virtual void setValue(String v)
		{
			this.Value = v;
		}
		public override String ToString()
		{
			return "<NamedValue: name=" + Name + "; value=" + Value + ">";
		}
	}
} 
