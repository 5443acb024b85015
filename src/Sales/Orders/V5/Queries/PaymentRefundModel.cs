/*
 * Describes one refund against a payment, linked back by PaymentId. It carries the refunded,
 * rounding and tip amounts, a status, references and whether the refund has been printed. Values
 * pass straight from the constructor to the properties. The empty private constructor lets
 * protobuf-net create instances while decoding.
 */
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class PaymentRefundModel
{
    public PaymentRefundModel(
        Guid id,
        DateTime? refundedAt,
        Money refundAmount,
        Money roundingAmount,
        Guid paymentId,
        OrderPaymentStatuses status,
        Guid refundReference,
        Money tipRefundAmount,
        string externalReference,
        string externalIdentifier,
        bool isRefundPrinted)
    {
        Id = id;
        RefundedAt = refundedAt;
        RefundAmount = refundAmount;
        RoundingAmount = roundingAmount;
        PaymentId = paymentId;
        Status = status;
        RefundReference = refundReference;
        TipRefundAmount = tipRefundAmount;
        ExternalReference = externalReference;
        ExternalIdentifier = externalIdentifier;
        IsRefundPrinted = isRefundPrinted;
    }

    private PaymentRefundModel()
    {
    }
    
    [ProtoMember(1)]
    public Guid Id { get; private set;}
    [ProtoMember(2)]    
    public DateTime? RefundedAt { get; private set;}
    [ProtoMember(3)]    
    public Money RefundAmount { get; private set;}
    [ProtoMember(4)]    
    public Money RoundingAmount { get; private set;}
    [ProtoMember(5)]    
    public Guid PaymentId { get; private set;} 
    [ProtoMember(6)]    
    public OrderPaymentStatuses Status { get; private set;} 
    [ProtoMember(7)]    
    public Guid RefundReference { get; private set;} 
    [ProtoMember(8)]    
    public Money TipRefundAmount { get; private set;}
    [ProtoMember(9)]    
    public string ExternalReference { get; private set; }
    [ProtoMember(10)]    
    public string ExternalIdentifier { get; private set; }
    /// <summary>
    /// For a plain bool, false is the default value. protobuf-net leaves it out when encoding, and
    /// it reads back as false.
    /// </summary>
    [ProtoMember(11)]    
    public bool IsRefundPrinted { get; private set; }
}
