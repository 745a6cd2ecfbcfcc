/*
 * String name paired with a string value; the empty constructor leaves both null.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
    public class XPNamedValue
    {
        public string name;
        public string val;

        public XPNamedValue()
        {
        }

        public XPNamedValue(string name_, string value_)
        {
            name = name_;
            val = value_;
        }
    }
}
