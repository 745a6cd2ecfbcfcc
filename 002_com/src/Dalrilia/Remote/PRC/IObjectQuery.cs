/*
 * Row set read with GetRowCount and GetRow by index.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IObjectQuery
    {
        int GetRowCount();
        IObjectQueryRow GetRow(int row);
    }
}
