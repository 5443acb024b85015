/*
 * Code-first gRPC contract for order queries: unhandled invoice orders, the detail of one order,
 * and a detailed list of orders for an outlet. Each method takes a query message and returns its
 * response message as a ValueTask; CallContext has a default, so callers may omit it.
 */
using System.ServiceModel;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.UnhandledInvoiceOrders;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.Details;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.DetailedList;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

[ServiceContract]
public interface IOrderService
{
    ValueTask<UnhandledInvoiceOrdersQueryResponse>
        GetInvoiceUnhandledOrdersAsync(UnhandledInvoiceOrdersQuery query,
            CallContext context = default);

    ValueTask<DetailOrderQueryResponse> GetOrderDetailAsync(DetailOrderQuery query, CallContext context = default);

    ValueTask<DetailedListOrderQueryResponse>
        GetOrderDetailsByOutletIdAsync(DetailedListOrderQuery query, CallContext context = default);
    
}
