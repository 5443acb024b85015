/*
 * Carries one add-on line of an order item across a protobuf-net boundary. It holds a product, its
 * quantities, its add-on group and position, and prices with and without tax. It also holds
 * totals, material cost, discounts, taxes, discount details and an optional refund status. The
 * public constructor fills every property in one call, and the private one is there for
 * deserialization. Every setter is private, so nothing outside the class changes a value after
 * construction. The ProtoMember numbers, not the property names, identify each value on the wire.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

/// <summary>
/// Each ProtoMember number below is the wire identity of its property. Renaming a property leaves
/// serialized data readable, but renumbering or reusing a number breaks data written with the old
/// numbers.
/// </summary>
[ProtoContract]
public class AddOnProductModel
{
    /// <summary>
    /// Stores each argument as given, with no checks. The taxes list is the caller's own instance,
    /// so later changes to it show up here, and a null passed for it stays null.
    /// </summary>
    public AddOnProductModel(Guid id, ProductModel product, decimal quantity, decimal unitQuantity, string unit,
        UnitTypes unitType, Guid addOnGroupId, string addOnGroupName, decimal freeAmount, int position, PricePerUnit unitPriceInclTax,
        PricePerUnit unitPriceExclTax,
        Money priceInclTax, Money priceExclTax, Money totalPriceInclTax, Money totalPriceExclTax,
        Money totalMaterialCostExclTax, Money discountAmountInclTax, Money discountAmountExclTax,
        Money totalDiscountAmountInclTax, Money totalDiscountAmountExclTax, Money productPricePerQuantityInclTax,
        PricePerUnit productMaterialCostExclTax, List<TaxModel> taxes, DiscountModel? discountInfo, DiscountValueModel? discount, RefundStatuses? status)
    {
        Id = id;
        Product = product;
        Quantity = quantity;
        UnitQuantity = unitQuantity;
        Unit = unit;
        UnitType = unitType;
        FreeAmount = freeAmount;
        AddOnGroupId = addOnGroupId;
        AddOnGroupName = addOnGroupName;
        Position = position;

        UnitPriceInclTax = unitPriceInclTax;
        UnitPriceExclTax = unitPriceExclTax;
        PriceInclTax = priceInclTax;
        PriceExclTax = priceExclTax;
        TotalPriceInclTax = totalPriceInclTax;
        TotalPriceExclTax = totalPriceExclTax;

        TotalMaterialCostExclTax = totalMaterialCostExclTax;
        DiscountAmountInclTax = discountAmountInclTax;
        DiscountAmountExclTax = discountAmountExclTax;
        TotalDiscountAmountInclTax = totalDiscountAmountInclTax;
        TotalDiscountAmountExclTax = totalDiscountAmountExclTax;

        ProductPricePerQuantityInclTax = productPricePerQuantityInclTax;
        ProductMaterialCostExclTax = productMaterialCostExclTax;

        Taxes = taxes;
        DiscountInfo = discountInfo;
        Discount = discount;
        Status = status;
    }

    /// <summary>
    /// Starts Taxes as an empty list because protobuf-net adds decoded entries to an existing list.
    /// An add-on with no taxes writes nothing for member 24, so reading it back leaves this empty
    /// list rather than null.
    /// </summary>
    private AddOnProductModel()
    {
        Taxes = new List<TaxModel>();
    }

    [ProtoMember(1)] public Guid Id { get; private set; }
    [ProtoMember(2)] public ProductModel Product { get; private set; }
    [ProtoMember(3)] public decimal Quantity { get; private set; }
    [ProtoMember(4)] public decimal UnitQuantity { get; private set; }
    [ProtoMember(5)] public string Unit { get; private set; }
    [ProtoMember(6)] public UnitTypes UnitType { get; private set; }
    [ProtoMember(7)] public Guid AddOnGroupId { get; private set; }
    [ProtoMember(8)] public string AddOnGroupName { get; private set; }
    [ProtoMember(9)] public decimal FreeAmount { get; private set; }
    [ProtoMember(10)] public int Position { get; private set; }

    /// <summary>
    /// The two unit prices (11, 12) and the product material cost (23) are PricePerUnit values,
    /// while members 13 to 22 are Money. Members 17 and 22 exist in only one tax variant.
    /// </summary>
    [ProtoMember(11)] public PricePerUnit UnitPriceInclTax { get; private set; }
    [ProtoMember(12)] public PricePerUnit UnitPriceExclTax { get; private set; }
    [ProtoMember(13)] public Money PriceInclTax { get; private set; }
    [ProtoMember(14)] public Money PriceExclTax { get; private set; }
    [ProtoMember(15)] public Money TotalPriceInclTax { get; private set; }
    [ProtoMember(16)] public Money TotalPriceExclTax { get; private set; }
    [ProtoMember(17)] public Money TotalMaterialCostExclTax { get; private set; }
    [ProtoMember(18)] public Money DiscountAmountInclTax { get; private set; }
    [ProtoMember(19)] public Money DiscountAmountExclTax { get; private set; }
    [ProtoMember(20)] public Money TotalDiscountAmountInclTax { get; private set; }
    [ProtoMember(21)] public Money TotalDiscountAmountExclTax { get; private set; }
    [ProtoMember(22)] public Money ProductPricePerQuantityInclTax { get; private set; }
    [ProtoMember(23)] public PricePerUnit ProductMaterialCostExclTax { get; private set; }
    [ProtoMember(24)] public List<TaxModel> Taxes { get; private set; }
    [ProtoMember(25)] public DiscountModel? DiscountInfo { get; private set; }
    [ProtoMember(26)] public DiscountValueModel? Discount { get; private set; }
    [ProtoMember(27)] public RefundStatuses? Status { get; private set; }
}
