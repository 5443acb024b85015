/*
 * Code-first gRPC contract for order queries: unhandled invoice orders, a single order's details,
 * and a paged list of detailed orders for an outlet.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.UnhandledInvoiceOrders;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.Details;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.DetailedList;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders;

[ServiceContract]
public interface IOrderService
{
    ValueTask<UnhandledInvoiceOrdersQueryResponse> GetInvoiceUnhandledOrdersAsync(
        UnhandledInvoiceOrdersQuery query,
        CallContext context = default);

    ValueTask<DetailOrderQueryResponse> GetOrderDetailAsync(
        DetailOrderQuery query,
        CallContext context = default);

    /// <summary>
    /// Takes a limit, an offset and an optional From date; the response pairs the orders with
    /// paging metadata.
    /// </summary>
    ValueTask<DetailedListOrderQueryResponse> GetOrderDetailsByOutletIdAsync(
        DetailedListOrderQuery query,
        CallContext context = default);

}
