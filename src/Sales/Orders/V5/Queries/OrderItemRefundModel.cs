/*
 * Records one refund against an order item for protobuf-net: the refunded quantity, a
 * RefundStatuses status, a refund reference id and the OrderItemId it belongs to.
 */
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class OrderItemRefundModel
{
    public OrderItemRefundModel(Guid id, decimal quantity, RefundStatuses status, Guid refundReference, Guid orderItemId)
    {
        Id = id;
        Quantity = quantity;
        Status = status;
        RefundReference = refundReference;
        OrderItemId = orderItemId;
    }

    /// <summary>
    /// This constructor is public, unlike the parameterless ones of the other models. Any caller
    /// can create an instance whose members keep their defaults: Guid.Empty ids, zero quantity and
    /// the enum's zero value.
    /// </summary>
    public OrderItemRefundModel()
    {
    }

    [ProtoMember(1)] public Guid Id { get; private set; }
    [ProtoMember(2)] public decimal Quantity { get; private set; }
    [ProtoMember(3)] public RefundStatuses Status { get; private set; }
    [ProtoMember(4)] public Guid RefundReference { get; private set; }
    [ProtoMember(5)] public Guid OrderItemId { get; private set; }
}
