/*
 * Protocol Buffers request for a single order of an outlet.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.Details;

[ProtoContract]
public class DetailOrderQuery()
{
    /// <summary>
    /// Chains to the empty primary constructor, the public parameterless form the serializer uses.
    /// </summary>
    public DetailOrderQuery(Guid outletId, Guid orderId) : this()
    {
        OutletId = outletId;
        OrderId = orderId;
    }

    [ProtoMember(1)]
    public Guid OutletId { get; set; }

    [ProtoMember(2)]
    public Guid OrderId { get; set; }
}
