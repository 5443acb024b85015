/*
 * Represents a complete sales order as a protobuf-net message. It covers identity and timestamps,
 * refund status, totals split by tax, fees, discounts, location and outlet, and who opened and
 * closed the check. It also holds payments, line items, sequence numbers, company, refund values
 * and metadata. One large constructor sets every value, and apart from RefundValues nothing can be
 * changed from outside afterwards, so an instance is a snapshot to read rather than edit. Nested
 * contracts such as OrderItemModel, FeeModel, IncrementalNumbersModel and OrderMetadataModel come
 * from this namespace.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using CompanyModel = Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.CompanyModel;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class OrderModel
    {
        /// <summary>
        /// Arguments map one-to-one onto properties, with no checks and no computed totals.
        /// Collections are stored as given, so passing null leaves a null list until the object is
        /// serialized and read back.
        /// </summary>
        public OrderModel(Guid id, DateTime created, DateTime modified,
            OrderFormats orderFormat, RefundStatuses status, DateTime? refundedAt, Money totalAmount,
            Money taxAmount, List<MoneyWithTaxRate> amountPerTax, Money subtotalInclTax, Money subtotalExclTax,
            Money subTotalDiscountInclTax, Money subTotalDiscountExclTax, Money feeAmountInclTax,
            Money feeAmountExclTax, DiscountModel discount, DiscountValueModel discountValue,
            SalesLocationInfoModel salesLocationInfo, IdName outlet, OrderCreatedFromTypes fromType,
            DateTime fromTypeCreated,
            Guid? createdCheckTenantUserId, Guid? closedCheckTenantUserId, Guid? createdCheckClientId,
            Guid? closedCheckClientId, DateTime? ticketedAt, DateTime soldAt, List<PaymentModel> payments,
            List<OrderItemModel> items, List<FeeModel> fees, IncrementalNumbersModel incrementalNumbers,
            ServiceTimeModel serviceTime, CompanyModel company, Money totalAmountPlusTip,
            int? guestCount, Money refundedAmount,
            Dictionary<Guid, Shared.ValueObjects.Sales.Orders.OrderRefundValues> refundValues,
            Guid? voucherBasisId,
            List<OrderMetadataModel> metadata)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OrderFormat = orderFormat;
            Status = status;
            RefundedAt = refundedAt;
            TotalAmount = totalAmount;
            TaxAmount = taxAmount;
            AmountPerTax = amountPerTax;
            SubtotalInclTax = subtotalInclTax;
            SubtotalExclTax = subtotalExclTax;
            SubTotalDiscountInclTax = subTotalDiscountInclTax;
            SubTotalDiscountExclTax = subTotalDiscountExclTax;
            FeeAmountInclTax = feeAmountInclTax;
            FeeAmountExclTax = feeAmountExclTax;
            Discount = discount;
            DiscountValue = discountValue;
            SalesLocationInfo = salesLocationInfo;
            Outlet = outlet;
            FromType = fromType;
            FromTypeCreated = fromTypeCreated;
            CreatedCheckTenantUserId = createdCheckTenantUserId;
            ClosedCheckTenantUserId = closedCheckTenantUserId;
            CreatedCheckClientId = createdCheckClientId;
            ClosedCheckClientId = closedCheckClientId;
            TicketedAt = ticketedAt;
            SoldAt = soldAt;
            Payments = payments;
            Items = items;
            Fees = fees;
            IncrementalNumbers = incrementalNumbers;
            ServiceTime = serviceTime;
            Company = company;
            TotalAmountPlusTip = totalAmountPlusTip;
            GuestCount = guestCount;
            RefundedAmount = refundedAmount;
            RefundValues = refundValues;
            VoucherBasisId = voucherBasisId;
            Metadata = metadata;
        }

        private OrderModel()
        {
            // The pre-filled empty collections ensure that a deserialized order has no null lists
            // or dictionary when the message omits them, for example an order with no fees.
            AmountPerTax = new List<MoneyWithTaxRate>();
            Payments = new List<PaymentModel>();
            Items = new List<OrderItemModel>();
            Fees = new List<FeeModel>();
            RefundValues = new Dictionary<Guid, Shared.ValueObjects.Sales.Orders.OrderRefundValues>();
            Metadata = new List<OrderMetadataModel>();
        }

        [ProtoMember(1)]
        public Guid Id { get; private set; }

        [ProtoMember(2)]
        public DateTime Created { get; private set; }

        [ProtoMember(3)]
        public DateTime Modified { get; private set; }

        [ProtoMember(4)]
        public OrderFormats OrderFormat { get; private set; }

        [ProtoMember(5)]
        public RefundStatuses Status { get; private set; }

        [ProtoMember(6)]
        public DateTime? RefundedAt { get; private set; }

        /// <summary>
        /// TotalAmount, TaxAmount and the subtotal, discount and fee amounts are stored as
        /// supplied, and this type does not check that they add up.
        /// </summary>
        [ProtoMember(7)]
        public Money TotalAmount { get; private set; }

        [ProtoMember(8)]
        public Money TaxAmount { get; private set; }

        [ProtoMember(9)]
        public List<MoneyWithTaxRate> AmountPerTax { get; private set; }

        [ProtoMember(10)]
        public Money SubtotalInclTax { get; private set; }

        [ProtoMember(11)]
        public Money SubtotalExclTax { get; private set; }

        [ProtoMember(12)]
        public Money SubTotalDiscountInclTax { get; private set; }

        [ProtoMember(13)]
        public Money SubTotalDiscountExclTax { get; private set; }

        [ProtoMember(14)]
        public Money FeeAmountInclTax { get; private set; }
            
        [ProtoMember(15)]
        public Money FeeAmountExclTax { get; private set; }

        /// <summary>
        /// Discount identifies the order-level discount and DiscountValue holds its amount and
        /// kind, mirroring DiscountInfo and Discount on each line item.
        /// </summary>
        [ProtoMember(16)]
        public DiscountModel Discount { get; private set; }

        [ProtoMember(17)]
        public DiscountValueModel DiscountValue { get; private set; }

        [ProtoMember(18)]
        public SalesLocationInfoModel SalesLocationInfo { get; private set; }
        
        [ProtoMember(19)]
        public IdName Outlet { get; private set; }

        [ProtoMember(20)]
        public OrderCreatedFromTypes FromType { get; private set; }

        /// <summary>
        /// FromTypeCreated is a non-nullable DateTime, so if it is absent from a message it reads
        /// back as DateTime.MinValue.
        /// </summary>
        [ProtoMember(21)]
        public DateTime FromTypeCreated { get; private set; }

        /// <summary>
        /// The created and closed ids are recorded separately for the check, and each is nullable,
        /// so an unset side reads back as null.
        /// </summary>
        [ProtoMember(22)]
        public Guid? CreatedCheckTenantUserId { get; private set; }

        [ProtoMember(23)]
        public Guid? ClosedCheckTenantUserId { get; private set; }

        [ProtoMember(24)]
        public Guid? CreatedCheckClientId { get; private set; }

        [ProtoMember(25)]
        public Guid? ClosedCheckClientId { get; private set; }

        /// <summary>
        /// The date and time when the Order was ticketed
        /// </summary>
        [ProtoMember(26)]
        public DateTime? TicketedAt { get; private set; }
        
        /// <summary>
        /// The date and time when the Order was finalized
        /// </summary>
        [ProtoMember(27)]
        public DateTime SoldAt { get; private set; }

        /// <summary>
        /// Payments, Items and Fees are the order's child collections, and each item may itself
        /// hold nested Items.
        /// </summary>
        [ProtoMember(28)]
        public List<PaymentModel> Payments { get; private set; }

        [ProtoMember(29)]
        public List<OrderItemModel> Items { get; private set; }

        [ProtoMember(30)]
        public List<FeeModel> Fees { get; private set; }
        
        [ProtoMember(31)]
        public IncrementalNumbersModel IncrementalNumbers { get; private set; }

        [ProtoMember(32)]
        public ServiceTimeModel ServiceTime { get; private set; }

        [ProtoMember(33)]
        public CompanyModel Company { get; private set; }

        [ProtoMember(34)]
        public Money TotalAmountPlusTip { get; private set; }

        /// <summary>
        /// GuestCount is nullable, so an order without a guest count can be told apart from one
        /// with zero guests.
        /// </summary>
        [ProtoMember(35)]
        public int? GuestCount { get; private set; }

        [ProtoMember(36)]
        public Money RefundedAmount { get; private set; }

        /// <summary>
        /// RefundValues is the only property with a public setter, so outside code can replace the
        /// whole dictionary after construction. It is keyed by Guid and written as repeated
        /// key/value entries.
        /// </summary>
        [ProtoMember(37)]
        public Dictionary<Guid, Shared.ValueObjects.Sales.Orders.OrderRefundValues> RefundValues { get; set; }

        [ProtoMember(38)]
        public Guid? VoucherBasisId { get; private set; }

        [ProtoMember(39)]
        public List<OrderMetadataModel> Metadata { get; private set; }
    }
}
