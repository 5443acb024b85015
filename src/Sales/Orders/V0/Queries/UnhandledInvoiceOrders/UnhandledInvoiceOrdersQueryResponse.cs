/*
 * One page of OrderModel items plus paging metadata; with no default, Items deserializes as null
 * when the page is empty.
 */
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.UnhandledInvoiceOrders;

[ProtoContract]
public class UnhandledInvoiceOrdersQueryResponse
{
    [ProtoMember(1)]
    public List<OrderModel> Items { get; set; }

    [ProtoMember(2)]
    public PagedResponseMetadataModel Meta { get; set; }
}
