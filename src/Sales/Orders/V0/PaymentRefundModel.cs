/*
 * Protocol Buffers message, via protobuf-net, for one refund against a payment, holding refunded,
 * rounding and tip amounts, a status and references; PaymentModel carries a list of these in
 * Refunds.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

[ProtoContract]
public class PaymentRefundModel
{
    /// <summary>
    /// Stores each argument unchanged; PaymentId is a plain Guid, not an object reference, so the
    /// message holds no link to a PaymentModel instance.
    /// </summary>
    public PaymentRefundModel(
        Guid id,
        DateTime? refundedAt,
        Money refundAmount,
        Money roundingAmount,
        Guid paymentId,
        OrderPaymentStatuses status,
        Guid refundReference,
        Money tipRefundAmount
    )
    {
        Id = id;
        RefundedAt = refundedAt;
        RefundAmount = refundAmount;
        RoundingAmount = roundingAmount;
        PaymentId = paymentId;
        Status = status;
        RefundReference = refundReference;
        TipRefundAmount = tipRefundAmount;
    }

    //For serializer only
    private PaymentRefundModel()
    {
    }

    [ProtoMember(1)]
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so a refund with no time is sent with this field absent.
    /// </summary>
    [ProtoMember(2)]
    public DateTime? RefundedAt { get; set; }

    [ProtoMember(3)]
    public Money RefundAmount { get; set; }

    [ProtoMember(4)]
    public Money RoundingAmount { get; set; }

    [ProtoMember(5)]
    public Guid PaymentId { get; set; }

    [ProtoMember(6)]
    public OrderPaymentStatuses Status { get; set; }
    
    [ProtoMember(7)]
    public Guid RefundReference { get; set; }

    [ProtoMember(8)]
    public Money TipRefundAmount { get; set; }
}
