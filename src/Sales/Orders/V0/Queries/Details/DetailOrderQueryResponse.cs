/*
 * Response to the single-order query, wrapping the OrderModel under tag 1.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.Details;

[ProtoContract]
public class DetailOrderQueryResponse
{
    [ProtoMember(1)]
    public OrderModel Order { get; set; }
}
