/*
 * Defines an empty public class with only a default constructor.
 */
namespace Dalrilia.Remote.Sci
{
    public class Placeholder
    {
        public Placeholder()
        {
        }
    }
}
