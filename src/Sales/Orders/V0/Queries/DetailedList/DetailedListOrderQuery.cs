/*
 * Protocol Buffers request for a page of orders of one outlet, optionally starting from a given
 * time; Limit and Offset are passed through unchecked.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.DetailedList;

[ProtoContract]
public class DetailedListOrderQuery
{
    /// <summary>
    /// from defaults to null, leaving From unset on the wire.
    /// </summary>
    public DetailedListOrderQuery(Guid outletId, int limit, int offset, DateTime? from = null)
    {
        OutletId = outletId;
        From = from;
        Limit = limit;
        Offset = offset;
    }

    private DetailedListOrderQuery() { }

    [ProtoMember(1)]
    public Guid OutletId { get; set; }

    [ProtoMember(2)]
    public DateTime? From { get; set; }

    [ProtoMember(3)]
    public int Limit { get; set; }

    [ProtoMember(4)]
    public int Offset { get; set; }
}
