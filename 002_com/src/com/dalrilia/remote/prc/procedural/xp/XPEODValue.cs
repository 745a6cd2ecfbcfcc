/*
 * Pairs a name with a value of any type; the parameterless constructor leaves both null.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
    public class XPEODValue
    {
        public string name;
        public object val;

        public XPEODValue()
        {
        }

        public XPEODValue(string name_, object value_)
        {
            name = name_;
            val = value_;
        }
    }
}
