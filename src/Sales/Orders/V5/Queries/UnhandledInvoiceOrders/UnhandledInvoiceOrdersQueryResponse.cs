/*
 * Reply that holds a list of OrderModel together with paging metadata.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.UnhandledInvoiceOrders;

[ProtoContract]
public class UnhandledInvoiceOrdersQueryResponse
{
    /// <summary>
    /// default! only silences the nullable warning. Items stays null until it is assigned or
    /// decoded with at least one entry.
    /// </summary>
    [ProtoMember(1)]
    public List<OrderModel> Items { get; set; } = default!;
    [ProtoMember(2)]
    public PagedResponseMetadataModel Meta { get; set; } = default!;
}
