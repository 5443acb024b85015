/*
 * Describes one line of a sales order as a protobuf-net contract. A line holds the product, the
 * measured quantity and unit conversion, per-unit and total prices with and without tax,
 * discounts, taxes, modifications and refunds. A line can contain child lines in Items, each
 * pointing back through ParentItemId, so the type nests recursively. Nothing is computed here:
 * every total is supplied by the caller and carried as given.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class OrderItemModel
    {
        /// <summary>
        /// Arguments are assigned one-to-one to properties, but their order does not match the tag
        /// numbers. For example, totalDiscountAmountInclTax comes last yet is tag 28, ahead of the
        /// modification prices at 29 and 30.
        /// </summary>
        public OrderItemModel(Guid id, ProductModel product, decimal quantity, decimal unitQuantity, UnitModel unit,
            PricePerUnit productPriceInclTax, PricePerUnit productPriceExclTax, PricePerUnit productMaterialCostExclTax,
            Money totalPriceInclTax, Money totalPriceExclTax, Money totalMaterialCostExclTax, Money discountAmountInclTax,
            Money discountAmountExclTax, List<TaxModel> taxes, List<ModificationModel> modifications,
            DiscountValueModel discount, RefundStatuses? status, DateTime soldAt, List<OrderItemRefundModel> refunds,
            Money priceInclTax, Money priceExclTax, DiscountModel discountInfo, List<OrderItemModel> items,
            Money refundedAmountInclTax, Money refundedAmountExclTax, int refundedQuantity,
            Money modificationPriceInclTax, Money modificationPriceExclTax, Guid? parentItemId,
            Money totalDiscountAmountInclTax
        )
        {
            Id = id;
            Product = product;
            Quantity = quantity;
            UnitQuantity = unitQuantity;
            Unit = unit;
            ProductPriceInclTax = productPriceInclTax;
            ProductPriceExclTax = productPriceExclTax;
            ProductMaterialCostExclTax = productMaterialCostExclTax;
            TotalPriceInclTax = totalPriceInclTax;
            TotalPriceExclTax = totalPriceExclTax;
            TotalMaterialCostExclTax = totalMaterialCostExclTax;
            DiscountAmountInclTax = discountAmountInclTax;
            DiscountAmountExclTax = discountAmountExclTax;
            Taxes = taxes;
            Modifications = modifications;
            Discount = discount;
            Status = status;
            SoldAt = soldAt;
            Refunds = refunds;
            PriceInclTax = priceInclTax;
            PriceExclTax = priceExclTax;
            DiscountInfo = discountInfo;
            Items = items;
            RefundedAmountInclTax = refundedAmountInclTax;
            RefundedAmountExclTax = refundedAmountExclTax;
            RefundedQuantity = refundedQuantity;
            ModificationPriceInclTax = modificationPriceInclTax;
            ModificationPriceExclTax = modificationPriceExclTax;
            ParentItemId = parentItemId;
            TotalDiscountAmountInclTax = totalDiscountAmountInclTax;
        }

        public OrderItemModel()
        {
            // The public parameterless constructor starts all four collections empty, so an item
            // built with it, or read from a message without those entries, never exposes null
            // lists.
            Items = new List<OrderItemModel>();
            Taxes = new List<TaxModel>();
            Modifications = new List<ModificationModel>();
            Refunds = new List<OrderItemRefundModel>();
        }

        [ProtoMember(1)]
        public Guid Id { get; set; }

        [ProtoMember(2)]
        public ProductModel Product { get; set; }
        
        /// <summary>
        /// The physically measured quantity of the ordered products
        /// </summary>
        [ProtoMember(3)]
        public decimal Quantity { get; set; }
        
        /// <summary>
        /// The conversion rate of the units we will use for the calculation
        /// </summary>
        [ProtoMember(4)]
        public decimal UnitQuantity { get; set; }

        [ProtoMember(5)]
        public UnitModel Unit { get; set; }

        [ProtoMember(6)]
        public PricePerUnit ProductPriceInclTax { get; set; }

        [ProtoMember(7)]
        public PricePerUnit ProductPriceExclTax { get; set; }

        /// <summary>
        /// ProductMaterialCostExclTax and TotalMaterialCostExclTax have no setter, so code can give
        /// them a value only through the full constructor.
        /// </summary>
        [ProtoMember(8)]
        public PricePerUnit ProductMaterialCostExclTax { get; }

        [ProtoMember(9)]
        public Money TotalPriceInclTax { get; set; }

        [ProtoMember(10)]
        public Money TotalPriceExclTax { get; set; }

        [ProtoMember(11)]
        public Money TotalMaterialCostExclTax { get; }

        [ProtoMember(12)]
        public Money DiscountAmountInclTax { get; set; }

        [ProtoMember(13)]
        public Money DiscountAmountExclTax { get; set; }
        
        /// <summary>
        /// Taxes, Modifications, Refunds and Items are repeated fields. An empty list writes
        /// nothing and reads back as the empty list made by the parameterless constructor.
        /// </summary>
        [ProtoMember(14)]
        public List<TaxModel> Taxes { get; set; }

        [ProtoMember(15)]
        public List<ModificationModel> Modifications { get; set; }
        
        /// <summary>
        /// Discount holds the applied amount and kind, while DiscountInfo at tag 22 identifies
        /// which discount it was. The two are set separately, and neither is required.
        /// </summary>
        [ProtoMember(16)]
        public DiscountValueModel Discount { get; set; }

        /// <summary>
        /// Status is nullable, so an item with no refund status reads back as null rather than the
        /// enum's zero value.
        /// </summary>
        [ProtoMember(17)]
        public RefundStatuses? Status { get; set; }

        [ProtoMember(18)]
        public DateTime SoldAt { get; set; }

        /// <summary>
        /// These per-refund records sit alongside RefundedQuantity and the RefundedAmount fields;
        /// those values are carried separately and are not derived from this list here.
        /// RefundedQuantity is an int, while the quantities in this list are decimals.
        /// </summary>
        [ProtoMember(19)]
        public List<OrderItemRefundModel> Refunds { get; set; }

        [ProtoMember(20)]
        public Money PriceInclTax { get; set; }

        [ProtoMember(21)]
        public Money PriceExclTax { get; set; }

        [ProtoMember(22)]
        public DiscountModel DiscountInfo { get; set; }

        /// <summary>
        /// Child lines use this same contract, so each child can itself hold Items, Refunds and
        /// Taxes.
        /// </summary>
        [ProtoMember(23)]
        public List<OrderItemModel> Items { get; set; }

        [ProtoMember(24)]
        public Money RefundedAmountInclTax { get; set; }

        [ProtoMember(25)]
        public Money RefundedAmountExclTax { get; set; }

        /// <summary>
        /// Combo component refund quantity is the same as parent item refund quantity. For fast query, we added it here.
        /// </summary>
        [ProtoMember(26)]
        public int RefundedQuantity { get; set; }

        /// <summary>
        /// PARENT FIELDS
        /// </summary>
        [ProtoMember(27)]
        public Guid? ParentItemId { get; set; }

        [ProtoMember(28)]
        public Money TotalDiscountAmountInclTax { get; set; }

        [ProtoMember(29)]
        public Money ModificationPriceInclTax { get; set; }
        
        [ProtoMember(30)]
        public Money ModificationPriceExclTax { get; set; }
    }
}
