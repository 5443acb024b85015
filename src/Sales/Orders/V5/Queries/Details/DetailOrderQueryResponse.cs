/*
 * Reply that carries one OrderModel. Order reads back as null when the message holds no field 1.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.Details;

[ProtoContract]
public class DetailOrderQueryResponse
{
    [ProtoMember(1)]
    public OrderModel? Order { get; set; }
}
