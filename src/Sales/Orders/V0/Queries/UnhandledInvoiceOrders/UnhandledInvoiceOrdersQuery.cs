/*
 * Protocol Buffers request for a page of orders of one outlet, optionally from a given time, with
 * the same tags and layout as DetailedListOrderQuery.
 */
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.UnhandledInvoiceOrders;

[ProtoContract]
public class UnhandledInvoiceOrdersQuery
{
    /// <summary>
    /// Parameter order differs from tag order, which does not matter on the wire; from stays null
    /// when omitted.
    /// </summary>
    public UnhandledInvoiceOrdersQuery(Guid outletId, int limit, int offset, DateTime? from = null)
    {
        OutletId = outletId;
        Limit = limit;
        Offset = offset;
        From = from;
    }

    private UnhandledInvoiceOrdersQuery() { }

    [ProtoMember(1)]
    public Guid OutletId { get; set; }

    [ProtoMember(2)]
    public DateTime? From { get; set; }

    [ProtoMember(3)]
    public int Limit { get; set; }

    [ProtoMember(4)]
    public int Offset { get; set; }
}
