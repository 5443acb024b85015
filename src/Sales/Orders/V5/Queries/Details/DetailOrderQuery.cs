/*
 * Request message that names one order within one outlet by two Guids. protobuf-net builds it
 * through the private constructor when decoding.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.Details;

[ProtoContract]
public class DetailOrderQuery
{
    public DetailOrderQuery(Guid outletId, Guid orderId)
    {
        OutletId = outletId;
        OrderId = orderId;
    }

    private DetailOrderQuery() { }

    [ProtoMember(1)]
    public Guid OutletId { get; private set; }

    [ProtoMember(2)]
    public Guid OrderId { get; private set; }
}
