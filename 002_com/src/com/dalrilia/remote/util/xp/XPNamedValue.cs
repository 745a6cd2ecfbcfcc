/*
 * Mutable name-value pair with public fields and virtual getter and setter methods. Fields stay
 * null unless supplied, and ToString concatenates both, so a null field prints as empty text.
 */
using System;

namespace com.dalrilia.remote.util.xp
{
	public class XPNamedValue
	{
		public String Name;
		public String Value;

		public XPNamedValue()
		{
		}

		public XPNamedValue(String sName, String sValue)
		{
			this.Name = sName;
			this.Value = sValue;
		}

		public virtual String getName() { return Name; }
		public virtual void setName(String v) { Name = v; }

		public virtual String getValue() { return Value; }
		public virtual void setValue(String v) { Value = v; }

		public override String ToString()
		{
			return "<NamedValue: name=" + Name +
				"; value=" + Value + ">";
		}

	}
}
