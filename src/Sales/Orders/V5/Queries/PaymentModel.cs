/*
 * Describes one payment made against an order, as sent over protobuf-net. It holds the amounts
 * with cash back, rounding and tip, their foreign-currency counterparts, the method used, internal
 * and external references, receipts and any refunds. The public constructor copies each argument
 * to its property without computing or checking anything. The private constructor serves decoding.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.Models.Sales.Orders;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class PaymentModel
{
    /// <summary>
    /// Arguments are stored as given. The foreign-currency amounts are separate inputs, not
    /// converted here from Amount, CashBackAmount or RoundingAmount.
    /// </summary>
    public PaymentModel(Guid id, DateTime created, Money amount, Money cashBackAmount, Money roundingAmount, Money tipAmount, PaymentMethodModel method, Guid ourReference, string externalReference,
        string externalIdentifier, Guid? clientId, Guid? tenantUserId, DateTime? externalTimeStamp, PaymentIntegrationTypes integrationType, OrderPaymentStatuses status,
        string centralControlUnitSerial, List<Receipt> receipts, string invoiceReferenceNote, string companyMemberName, InvoiceHandlingStatuses? invoiceHandlingStatus,
        MewsPaymentInfo? mewsInfo, List<PaymentRefundModel> refunds, Money foreignCurrencyAmountToPay, Money foreignCurrencyCashBackAmount, Money foreignCurrencyRoundingAmount)
    {
        Id = id;
        Created = created;
        Amount = amount;
        CashBackAmount = cashBackAmount;
        RoundingAmount = roundingAmount;
        TipAmount = tipAmount;
        Method = method;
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
        CompanyMemberName = companyMemberName;
        InvoiceHandlingStatus = invoiceHandlingStatus;
        MewsInfo = mewsInfo;
        Refunds = refunds;
        ForeignCurrencyAmountToPay = foreignCurrencyAmountToPay;
        ForeignCurrencyCashBackAmount = foreignCurrencyCashBackAmount;
        ForeignCurrencyRoundingAmount = foreignCurrencyRoundingAmount;
    }

    /// <summary>
    /// Only Refunds is preset. A payment decoded without any refund entries therefore exposes an
    /// empty Refunds list rather than null.
    /// </summary>
    private PaymentModel()
    {
        Refunds = new List<PaymentRefundModel>();
    }

    /// <summary>
    /// Tags 1 to 25 identify the fields on the wire and must keep their numbers.
    /// </summary>
    [ProtoMember(1)]
    public Guid Id { get; private set;}
    [ProtoMember(2)]    
    public DateTime Created { get; private set;}
    [ProtoMember(3)]    
    public Money Amount { get; private set;}
    [ProtoMember(4)]    
    public Money CashBackAmount { get; private set;}
    [ProtoMember(5)]    
    public Money RoundingAmount { get; private set;}
    [ProtoMember(6)]    
    public Money TipAmount { get; private set;}
    [ProtoMember(7)]    
    public PaymentMethodModel Method { get; private set;}
    /// <summary>
    /// OurReference is a Guid, while ExternalReference and ExternalIdentifier are free strings kept
    /// exactly as passed.
    /// </summary>
    [ProtoMember(8)]    
    public Guid OurReference { get; private set;}
    [ProtoMember(9)]    
    public string ExternalReference { get; private set;}
    [ProtoMember(10)]    
    public string ExternalIdentifier { get; private set;}
    [ProtoMember(11)]    
    public Guid? ClientId { get; private set;}
    [ProtoMember(12)]    
    public Guid? TenantUserId { get; private set;}
    [ProtoMember(13)]    
    public DateTime? ExternalTimeStamp { get; private set;}
    [ProtoMember(14)]    
    public PaymentIntegrationTypes IntegrationType { get; private set;}
    [ProtoMember(15)]    
    public OrderPaymentStatuses Status { get; private set;}
    [ProtoMember(16)]    
    public string CentralControlUnitSerial { get; private set;}
    [ProtoMember(17)]    
    public List<Receipt> Receipts { get; private set;}
    [ProtoMember(18)]    
    public string InvoiceReferenceNote { get; private set;}
    [ProtoMember(19)]    
    public string CompanyMemberName { get; private set; }
    [ProtoMember(20)]
    public InvoiceHandlingStatuses? InvoiceHandlingStatus { get; }
    [ProtoMember(21)]    
    public MewsPaymentInfo? MewsInfo { get; private set;}
    /// <summary>
    /// Each PaymentRefundModel carries its own PaymentId. This model does not check that it matches
    /// Id.
    /// </summary>
    [ProtoMember(22)]    
    public List<PaymentRefundModel> Refunds { get; private set;}
    /// <summary>
    /// The three foreign-currency amounts pair with Amount, CashBackAmount and RoundingAmount by
    /// name only. Any relation between them is set by the caller.
    /// </summary>
    [ProtoMember(23)]    
    public Money ForeignCurrencyAmountToPay { get; private set; }
    [ProtoMember(24)]    
    public Money ForeignCurrencyCashBackAmount { get; private set; }
    [ProtoMember(25)]    
    public Money ForeignCurrencyRoundingAmount { get; private set; }
}
