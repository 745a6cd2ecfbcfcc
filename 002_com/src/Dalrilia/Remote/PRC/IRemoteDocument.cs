/*
 * Document with a location string and a namespace-qualified type setter.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IRemoteDocument : IDocument
    {
        string GetLocation();
        void SetType(string typeNameSpace, string typeID);
    }
}
