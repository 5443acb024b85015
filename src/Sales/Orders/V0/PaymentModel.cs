/*
 * Protocol Buffers message, via protobuf-net, describing one payment on an order: its amounts,
 * payment method, internal and external references, status, receipts, refunds and invoice handling
 * state. Application code builds it through the public constructor. The serializer instead creates
 * it through the private parameterless constructor and then fills the properties by their
 * ProtoMember tags. Refunds travel as nested PaymentRefundModel messages.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.Models.Sales.Orders;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

[ProtoContract]
public class PaymentModel
{
    /// <summary>
    /// Copies every argument to its property as given, with no checks, so a null list or string
    /// passed here stays null on the object and is left out when serialized.
    /// </summary>
    public PaymentModel(
        Guid id,
        DateTime created,
        Money amount,
        Money cashBackAmount,
        Money roundingAmount,
        Money tipAmount,
        PaymentMethodModel paymentMethod,
        Guid ourReference,
        string externalReference,
        string externalIdentifier,
        Guid? clientId,
        Guid? tenantUserId,
        DateTime? externalTimeStamp,
        PaymentIntegrationTypes integrationType,
        OrderPaymentStatuses status,
        string centralControlUnitSerial,
        List<Receipt> receipts,
        string invoiceReferenceNote,
        List<PaymentRefundModel> refunds,
        MewsPaymentInfo mewsInfo,
        InvoiceHandlingStatuses invoiceHandlingStatus
    )
    {
        Id = id;
        Created = created;
        Amount = amount;
        CashBackAmount = cashBackAmount;
        RoundingAmount = roundingAmount;
        TipAmount = tipAmount;
        PaymentMethod = paymentMethod;
        OurReference = ourReference;
        ExternalReference = externalReference;
        ExternalIdentifier = externalIdentifier;
        ClientId = clientId;
        TenantUserId = tenantUserId;
        ExternalTimeStamp = externalTimeStamp;
        IntegrationType = integrationType;
        Status = status;
        CentralControlUnitSerial = centralControlUnitSerial;
        Receipts = receipts;
        InvoiceReferenceNote = invoiceReferenceNote;
        Refunds = refunds;
        MewsInfo = mewsInfo;
        InvoiceHandlingStatus = invoiceHandlingStatus;
    }

    //For serializer only
    private PaymentModel()
    {
        // protobuf-net writes nothing for an empty list, so without this default a payment with
        // zero refunds would come back with Refunds null after a round trip; Receipts has no such
        // default and can arrive null.
        Refunds = new();
    }

    /// <summary>
    /// Tag numbers, not property names or declaration order, identify each field on the wire;
    /// changing or reusing one breaks reading messages from peers that use the existing numbering.
    /// </summary>
    [ProtoMember(1)]
    public Guid Id { get; set; }

    [ProtoMember(2)]
    public DateTime Created { get; set; }

    [ProtoMember(3)]
    public Guid OrderId { get; set; }

    [ProtoMember(4)]
    public Money Amount { get; set; }

    [ProtoMember(5)]
    public Money CashBackAmount { get; set; }

    [ProtoMember(6)]
    public Money RoundingAmount { get; set; }

    [ProtoMember(7)]
    public Money TipAmount { get; set; }

    [ProtoMember(8)]
    public PaymentMethodModel PaymentMethod { get; set; }

    [ProtoMember(9)]
    public Guid OurReference { get; set; }

    [ProtoMember(10)]
    public string? ExternalReference { get; set; }

    [ProtoMember(11)]
    public string ExternalIdentifier { get; set; }

    [ProtoMember(12)]
    public Guid? ClientId { get; set; }

    [ProtoMember(13)]
    public Guid? TenantUserId { get; set; }

    [ProtoMember(14)]
    public DateTime? ExternalTimeStamp { get; set; }

    [ProtoMember(15)]
    public PaymentIntegrationTypes IntegrationType { get; set; }

    [ProtoMember(16)]
    public OrderPaymentStatuses Status { get; set; }

    [ProtoMember(17)]
    public string CentralControlUnitSerial { get; set; }

    /// <summary>
    /// Tag 22 is declared among lower tags, but declaration order has no effect on the encoding,
    /// only the tag does.
    /// </summary>
    [ProtoMember(22)]
    public List<Receipt>? Receipts { get; set; }

    [ProtoMember(18)]
    public string? InvoiceReferenceNote { get; set; }

    [ProtoMember(19)]
    public List<PaymentRefundModel> Refunds { get; set; }

    [ProtoMember(20)]
    public MewsPaymentInfo? MewsInfo { get; set; }

    [ProtoMember(21)]
    public InvoiceHandlingStatuses InvoiceHandlingStatus { get; set; }
}
