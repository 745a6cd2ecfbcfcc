/*
 * Declares one operation that maps an input byte array to an output byte array.
 */
namespace com.dalrilia.remote.util.xp
{
    public interface IXPCrypto
    {
        byte[] transform(byte[] input);
    }
}
