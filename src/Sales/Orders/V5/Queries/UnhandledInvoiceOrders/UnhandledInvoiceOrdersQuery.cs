/*
 * Query message carrying an outlet id, an optional From time, and Limit and Offset integers for
 * paging. All four properties have public setters.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.UnhandledInvoiceOrders;

[ProtoContract]
public class UnhandledInvoiceOrdersQuery
{
    /// <summary>
    /// Parameter order differs from tag order. From is tag 2 but comes last as the optional
    /// argument, defaulting to null.
    /// </summary>
    public UnhandledInvoiceOrdersQuery(Guid outletId, int limit, int offset, DateTime? from = null)
    {
        OutletId = outletId;
        Limit = limit;
        Offset = offset;
        From = from;
    }
    
    private UnhandledInvoiceOrdersQuery(){}
    
    [ProtoMember(1)]
    public Guid OutletId { get; set; }
    [ProtoMember(2)]
    public DateTime? From { get; set; }
    [ProtoMember(3)]
    public int Limit { get; set; }
    [ProtoMember(4)]
    public int Offset { get; set; }
}
