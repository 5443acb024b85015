/*
 * Protobuf query for a page of orders at one outlet, bounded by Limit and Offset and optionally by
 * a From timestamp.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.DetailedList;

[ProtoContract]
public class DetailedListOrderQuery
{
    [ProtoMember(1)]
    public Guid OutletId { get; set; }

    [ProtoMember(2)]
    public DateTime? From { get; set; }

    [ProtoMember(3)]
    public int Limit { get; set; }

    [ProtoMember(4)]
    public int Offset { get; set; }

    /// <summary>
    /// No argument is validated, so zero or negative limit and offset values pass through
    /// unchanged; from defaults to null.
    /// </summary>
    public DetailedListOrderQuery(
        Guid outletId,
        int limit,
        int offset,
        DateTime? from = null)
    {
        OutletId = outletId;
        From = from;
        Limit = limit;
        Offset = offset;
    }

    private DetailedListOrderQuery() { }
}
