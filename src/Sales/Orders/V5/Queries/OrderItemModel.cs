/*
 * Describes one order line for protobuf-net: the product, quantities including any refunded
 * quantity, the unit, and prices, totals and discounts with and without tax. It also carries lists
 * of taxes, modifications, add-ons, refunds and nested items. Items holds further OrderItemModel
 * instances, so a line can contain a tree of lines, each serialized as a nested message. Refund
 * state appears three ways: refunded quantity and amounts as totals, Refunds as
 * OrderItemRefundModel entries, and Status as an optional RefundStatuses. The public constructor
 * sets all 30 members at once, and nothing changes them later.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class OrderItemModel
{
    /// <summary>
    /// All five list arguments are stored as the caller's own instances, with no copying or null
    /// checks. Two items built from the same list therefore share its contents, and a null list
    /// stays null.
    /// </summary>
    public OrderItemModel(Guid id, ProductModel product, decimal quantity, decimal unitQuantity, decimal? refundedQuantity, UnitModel unit,
        PricePerUnit unitPriceInclTax,
        PricePerUnit unitPriceExclTax, PricePerUnit productMaterialCostExclTax, Money priceInclTax, Money priceExclTax, Money totalPriceInclTax,
        Money totalPriceExclTax,
        Money discountAmountInclTax, Money discountAmountExclTax, Money totalDiscountAmountInclTax, Money totalDiscountAmountExclTax,
        List<TaxModel> taxes, List<ModificationModel> modifications, List<AddOnProductModel> addOnProducts,
        List<OrderItemRefundModel> refunds, DiscountModel? discountInfo, DiscountValueModel? discount, Money? refundedAmountInclTax,
        Money? refundedAmountExclTax, Guid? usedAccountId, RefundStatuses? status, Money? modificationPriceInclTax, Money? modificationPriceExclTax,
        List<OrderItemModel> items)
    {
        Id = id;
        Product = product;
        Quantity = quantity;
        UnitQuantity = unitQuantity;
        RefundedQuantity = refundedQuantity;
        Unit = unit;
        UnitPriceInclTax = unitPriceInclTax;
        UnitPriceExclTax = unitPriceExclTax;
        ProductMaterialCostExclTax = productMaterialCostExclTax;
        PriceInclTax = priceInclTax;
        PriceExclTax = priceExclTax;
        TotalPriceInclTax = totalPriceInclTax;
        TotalPriceExclTax = totalPriceExclTax;
        DiscountAmountInclTax = discountAmountInclTax;
        DiscountAmountExclTax = discountAmountExclTax;
        TotalDiscountAmountInclTax = totalDiscountAmountInclTax;
        TotalDiscountAmountExclTax = totalDiscountAmountExclTax;
        Taxes = taxes;
        Modifications = modifications;
        AddOnProducts = addOnProducts;
        Refunds = refunds;
        DiscountInfo = discountInfo;
        Discount = discount;
        RefundedAmountInclTax = refundedAmountInclTax;
        RefundedAmountExclTax = refundedAmountExclTax;
        UsedAccountId = usedAccountId;
        Status = status;
        ModificationPriceInclTax = modificationPriceInclTax;
        ModificationPriceExclTax = modificationPriceExclTax;
        Items = items;
    }

    /// <summary>
    /// Pre-creates each of the five lists because protobuf-net appends decoded entries to an
    /// existing list and writes nothing for an empty one. For example, a line with no add-ons and
    /// no sub-items round-trips to two empty lists rather than nulls.
    /// </summary>
    private OrderItemModel()
    {
        Taxes = new List<TaxModel>();
        Modifications = new List<ModificationModel>();
        AddOnProducts = new List<AddOnProductModel>();
        Refunds = new List<OrderItemRefundModel>();
        Items = new List<OrderItemModel>();
    }

    [ProtoMember(1)] public Guid Id { get; private set; }
    [ProtoMember(2)] public ProductModel Product { get; private set; }
    [ProtoMember(3)] public decimal Quantity { get; private set; }
    [ProtoMember(4)] public decimal UnitQuantity { get; private set; }
    /// <summary>
    /// Nullable, so a line can carry no refunded quantity at all, which stays distinct from a
    /// refunded quantity of 0.
    /// </summary>
    [ProtoMember(5)] public decimal? RefundedQuantity { get; private set; }
    [ProtoMember(6)] public UnitModel Unit { get; private set; }
    [ProtoMember(7)] public PricePerUnit UnitPriceInclTax { get; private set; }
    [ProtoMember(8)] public PricePerUnit UnitPriceExclTax { get; private set; }
    [ProtoMember(9)] public PricePerUnit ProductMaterialCostExclTax { get; private set; }
    [ProtoMember(10)] public Money PriceInclTax { get; private set; }
    [ProtoMember(11)] public Money PriceExclTax { get; private set; }
    [ProtoMember(12)] public Money TotalPriceInclTax { get; private set; }
    [ProtoMember(13)] public Money TotalPriceExclTax { get; private set; }
    [ProtoMember(14)] public Money DiscountAmountInclTax { get; private set; }
    [ProtoMember(15)] public Money DiscountAmountExclTax { get; private set; }
    [ProtoMember(16)] public Money TotalDiscountAmountInclTax { get; private set; }
    [ProtoMember(17)] public Money TotalDiscountAmountExclTax { get; private set; }
    [ProtoMember(18)] public List<TaxModel> Taxes { get; private set; }
    [ProtoMember(19)] public List<ModificationModel> Modifications { get; private set; }
    [ProtoMember(20)] public List<AddOnProductModel> AddOnProducts { get; private set; }
    [ProtoMember(21)] public List<OrderItemRefundModel> Refunds { get; private set; }
    [ProtoMember(22)] public DiscountModel? DiscountInfo { get; private set; }
    [ProtoMember(23)] public DiscountValueModel? Discount { get; private set; }
    [ProtoMember(24)] public Money RefundedAmountInclTax { get; private set; }
    [ProtoMember(25)] public Money RefundedAmountExclTax { get; private set; }
    [ProtoMember(26)] public Guid? UsedAccountId { get; private set; }
    [ProtoMember(27)] public RefundStatuses? Status { get; private set; }
    /// <summary>
    /// These optional modification prices are separate from the Modifications list, and nothing
    /// here ties them to that list's contents.
    /// </summary>
    [ProtoMember(28)] public Money? ModificationPriceInclTax { get; private set; }
    [ProtoMember(29)] public Money? ModificationPriceExclTax { get; private set; }
    /// <summary>
    /// This class does no arithmetic. Its totals are whatever the constructor received, not sums
    /// over the nested items or add-ons.
    /// </summary>
    [ProtoMember(30)] public List<OrderItemModel> Items { get; private set; }
}
