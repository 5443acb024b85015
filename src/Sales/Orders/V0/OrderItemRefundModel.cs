/*
 * Records one refund against an order line as a protobuf-net contract. It holds the refunded
 * amount, its status, the refund it belongs to and the line it targets.
 */
using System;
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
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

        public OrderItemRefundModel()
        {
        }

        [ProtoMember(1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Quantity is a decimal and so allows fractional values, unlike the int RefundedQuantity
        /// on OrderItemModel.
        /// </summary>
        [ProtoMember(2)]
        public decimal Quantity { get; set; }

        [ProtoMember(3)]
        public RefundStatuses Status { get; set; }

        [ProtoMember(4)]
        public Guid RefundReference { get; set; }
        
        [ProtoMember(5)]
        public Guid OrderItemId { get; set; }
    }
}
