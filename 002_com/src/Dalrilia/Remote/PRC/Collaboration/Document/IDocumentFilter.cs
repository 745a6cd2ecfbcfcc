/*
 * Document query settings: a DocumentFilterTypes choice and an order array, on top of IFilter.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public interface IDocumentFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        DocumentFilterTypes FilterType { get; set; }
        DocumentQueryOrder[] QueryOrders { get; set; }
    }
}
