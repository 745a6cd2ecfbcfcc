/*
 * Pairs an integer property ID with a value of any type in public fields.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPropertyValue
	{
		public int ID;
		public object value;

        public XPPropertyValue(){}

        public XPPropertyValue(int _ID, object _value)
        {
            ID = _ID;
            value = _value;
        }
    }
}
