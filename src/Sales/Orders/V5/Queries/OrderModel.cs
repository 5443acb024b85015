/*
 * Read-side snapshot of a single order, sent over protobuf-net: totals, per-tax amounts, payments,
 * items, fees, attendees and metadata, along with the identifiers and timestamps of its check and
 * ticket. Callers build it through the public constructor, which only copies each argument onto
 * its property. Nothing is computed or checked, so whoever fills it decides whether totals, tax
 * entries and lines agree. Decoding goes through the private constructor instead, which presets
 * the collections before protobuf-net sets the tagged members. Every setter is private, so
 * properties cannot be reassigned from outside, although the lists themselves stay mutable.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.Models.Sales.Orders;
using Weltetor.Wildcat.Shared.ValueObjects;
using Weltetor.Wildcat.Shared.ValueObjects.Sales.Orders;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class OrderModel
{
    /// <summary>
    /// Assigns each argument to the matching property and validates nothing, so a null passed for a
    /// non-nullable reference type is stored as given. Lists are stored by reference, not copied,
    /// so later changes to a list passed in show up in this model.
    /// </summary>
    public OrderModel(
        Guid id,
        DateTime created,
        DateTime modified,
        OrderFormats orderFormats,
        RefundStatuses status,
        DateTime? refundedAt,
        CustomerModel customer,
        DeliveryModel delivery,
        Money totalAmount,
        Money totalAmountPlusTip,
        Money taxAmount,
        List<MoneyWithTaxRate> amountPerTax,
        Money subtotalInclTax,
        Money subtotalExclTax,
        Money subtotalDiscountInclTax,
        Money subtotalDiscountExclTax,
        Money feeAmountInclTax,
        Money feeAmountExclTax,
        DiscountModel? discount,
        DiscountValueModel? discountValue,
        SalesLocationInfoModel salesLocation,
        Guid saleSourceId,
        OrderCreatedFromTypes fromType,
        DateTime fromTypeCreated,
        Guid? checkId,
        Guid? createdCheckTenantUserId,
        Guid? closedCheckTenantUserId,
        Guid? createdCheckClientId,
        Guid? closedCheckClientId,
        DateTime? ticketedAt,
        DateTime soldAt,
        List<PaymentModel> payments,
        List<OrderItemModel> items,
        List<FeeModel> fees,
        Guid? voucherBasisId,
        long? ticketNumber,
        long? customTicketNumber,
        string? customName,
        int timesReceiptPrinted,
        long? serialNumber,
        long? referenceNumber,
        long? refundSerialNumber,
        DateTime? checkoutAuthorizedAt,
        ServiceTimeModel serviceTime,
        DateTime? ticketClosedAt,
        CompanyModel? company,
        SalesChannelModel? salesChannel,
        List<OrderMetadataModel> metadata,
        List<PreOrderAttendeeDetailsModel> attendees,
        string? note,
        int? guestCount,
        Money refundedAmount)
    {
        Id = id;
        Created = created;
        Modified = modified;
        OrderFormats = orderFormats;
        Status = status;
        RefundedAt = refundedAt;
        Customer = customer;
        Delivery = delivery;
        TotalAmount = totalAmount;
        TotalAmountPlusTip = totalAmountPlusTip;
        TaxAmount = taxAmount;
        AmountPerTax = amountPerTax;
        SubtotalInclTax = subtotalInclTax;
        SubtotalExclTax = subtotalExclTax;
        SubtotalDiscountInclTax = subtotalDiscountInclTax;
        SubtotalDiscountExclTax = subtotalDiscountExclTax;
        FeeAmountInclTax = feeAmountInclTax;
        FeeAmountExclTax = feeAmountExclTax;
        Discount = discount;
        DiscountValue = discountValue;
        SalesLocation = salesLocation;
        SaleSourceId = saleSourceId;
        FromType = fromType;
        FromTypeCreated = fromTypeCreated;
        CheckId = checkId;
        CreatedCheckTenantUserId = createdCheckTenantUserId;
        ClosedCheckTenantUserId = closedCheckTenantUserId;
        CreatedCheckClientId = createdCheckClientId;
        ClosedCheckClientId = closedCheckClientId;
        TicketedAt = ticketedAt;
        SoldAt = soldAt;
        Payments = payments;
        Items = items;
        Fees = fees;
        VoucherBasisId = voucherBasisId;
        TicketNumber = ticketNumber;
        CustomTicketNumber = customTicketNumber;
        CustomName = customName;
        TimesReceiptPrinted = timesReceiptPrinted;
        SerialNumber = serialNumber;
        ReferenceNumber = referenceNumber;
        RefundSerialNumber = refundSerialNumber;
        CheckoutAuthorizedAt = checkoutAuthorizedAt;
        ServiceTime = serviceTime;
        TicketClosedAt = ticketClosedAt;
        Company = company;
        SalesChannel = salesChannel;
        Metadata = metadata;
        Attendees = attendees;
        Note = note;
        GuestCount = guestCount;
        RefundedAmount = refundedAmount;
    }

    /// <summary>
    /// protobuf-net uses this constructor when decoding. A repeated field with no elements is not
    /// written on the wire, so without these presets an order with zero fees would come back with
    /// Fees null instead of an empty list.
    /// </summary>
    private OrderModel()
    {
        AmountPerTax = new List<MoneyWithTaxRate>();
        Payments = new List<PaymentModel>();
        Items = new List<OrderItemModel>();
        Fees = new List<FeeModel>();
        Metadata = new List<OrderMetadataModel>();
        Attendees = new List<PreOrderAttendeeDetailsModel>();
        // protobuf-net encodes a dictionary as repeated key/value entries, here under tag 53 with
        // Guid keys.
        RefundValues = new Dictionary<Guid, OrderRefundValues>();
    }

    /// <summary>
    /// Tags 1 to 53 are the wire identity of each property. Renaming a property is harmless, but
    /// changing or reusing a number breaks decoding between peers that use the current numbering.
    /// </summary>
    [ProtoMember(1)]
    public Guid Id { get; private set;}
    [ProtoMember(2)]    
    public DateTime Created { get; private set;}
    [ProtoMember(3)]    
    public DateTime Modified { get; private set;}
    [ProtoMember(4)]    
    public OrderFormats OrderFormats { get; private set;}
    [ProtoMember(5)]    
    public RefundStatuses Status { get; private set;}
    [ProtoMember(6)]    
    public DateTime? RefundedAt { get; private set;}
    [ProtoMember(7)]    
    public CustomerModel Customer { get; private set;}
    [ProtoMember(8)]    
    public DeliveryModel Delivery { get; private set;}
    [ProtoMember(9)]    
    public Money TotalAmount { get; private set;}
    [ProtoMember(10)]    
    public Money TotalAmountPlusTip { get; private set;}
    [ProtoMember(11)]    
    public Money TaxAmount { get; private set;}
    /// <summary>
    /// Holds one entry per item as supplied. Nothing here checks that the entries add up to
    /// TaxAmount.
    /// </summary>
    [ProtoMember(12)]    
    public List<MoneyWithTaxRate> AmountPerTax { get; private set;}
    [ProtoMember(13)]    
    public Money SubtotalInclTax { get; private set;}
    [ProtoMember(14)]    
    public Money SubtotalExclTax { get; private set;}
    [ProtoMember(15)]    
    public Money SubtotalDiscountInclTax { get; private set;}
    [ProtoMember(16)]    
    public Money SubtotalDiscountExclTax { get; private set;}
    [ProtoMember(17)]    
    public Money FeeAmountInclTax { get; private set;}
    [ProtoMember(18)]    
    public Money FeeAmountExclTax { get; private set;}
    [ProtoMember(19)]    
    public DiscountModel? Discount { get; private set;}
    [ProtoMember(20)]    
    public DiscountValueModel? DiscountValue { get; private set;}
    [ProtoMember(21)]    
    public SalesLocationInfoModel SalesLocation { get; private set;}
    [ProtoMember(22)]    
    public Guid SaleSourceId { get; private set;}
    [ProtoMember(23)]    
    public OrderCreatedFromTypes FromType { get; private set;}
    [ProtoMember(24)]    
    public DateTime FromTypeCreated { get; private set;}
    /// <summary>
    /// The check ids and ticket fields are nullable. A null value is absent from the encoded
    /// message and reads back as null.
    /// </summary>
    [ProtoMember(25)]    
    public Guid? CheckId { get; private set;}
    [ProtoMember(26)]    
    public Guid? CreatedCheckTenantUserId { get; private set;}
    [ProtoMember(27)]    
    public Guid? ClosedCheckTenantUserId { get; private set;}
    [ProtoMember(28)]    
    public Guid? CreatedCheckClientId { get; private set;}
    [ProtoMember(29)]    
    public Guid? ClosedCheckClientId { get; private set;}
    [ProtoMember(30)]    
    public DateTime? TicketedAt { get; private set;}
    [ProtoMember(31)]    
    public DateTime SoldAt { get; private set;}
    /// <summary>
    /// Payments, Items and Fees keep their element order through encoding, because protobuf
    /// repeated fields preserve order.
    /// </summary>
    [ProtoMember(32)]    
    public List<PaymentModel> Payments { get; private set;}
    [ProtoMember(33)]    
    public List<OrderItemModel> Items { get; private set;}
    [ProtoMember(34)]    
    public List<FeeModel> Fees { get; private set;}
    [ProtoMember(35)]    
    public Guid? VoucherBasisId { get; private set;}
    [ProtoMember(36)]    
    public long? TicketNumber { get; private set; }
    [ProtoMember(37)]    
    public long? CustomTicketNumber { get; private set; }
    [ProtoMember(38)]    
    public string? CustomName { get; private set; }
    [ProtoMember(39)]    
    public int TimesReceiptPrinted { get; private set; }
    [ProtoMember(40)]    
    public long? SerialNumber { get; private set; }
    [ProtoMember(41)]    
    public long? ReferenceNumber { get; private set; }
    [ProtoMember(42)]    
    public long? RefundSerialNumber { get; private set; }
    [ProtoMember(43)]    
    public DateTime? CheckoutAuthorizedAt { get; private set; }
    [ProtoMember(44)]    
    public ServiceTimeModel ServiceTime { get; private set; }
    [ProtoMember(45)]    
    public DateTime? TicketClosedAt { get; private set; }
    [ProtoMember(46)]    
    public CompanyModel? Company { get; private set; }
    [ProtoMember(47)]    
    public SalesChannelModel? SalesChannel { get; private set; }
    [ProtoMember(48)]    
    public List<OrderMetadataModel> Metadata { get; private set; }
    [ProtoMember(49)]    
    public List<PreOrderAttendeeDetailsModel> Attendees { get; private set; }
    [ProtoMember(50)]    
    public string? Note { get; private set; }
    [ProtoMember(51)]    
    public int? GuestCount { get; private set; }
    /// <summary>
    /// RefundedAmount is taken from the caller. It is not derived from the Refunds lists of the
    /// individual payments.
    /// </summary>
    [ProtoMember(52)]    
    public Money RefundedAmount { get; private set; }
    /// <summary>
    /// The public constructor takes no value for this member. On an instance built that way it is
    /// null; decoding gives it the preset empty dictionary, plus any entries on the wire.
    /// </summary>
    [ProtoMember(53)]    
    public Dictionary<Guid,OrderRefundValues> RefundValues { get; private set; }
}
