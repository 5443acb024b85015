/*
 * Describes a product line on a sale in eighteen protobuf-net tags. It covers the product, variant
 * and group ids with names and types, pricing and system flags, an optional glasses-per-bottle
 * count, optional product and variant numbers, a SortPosition, optional storage information, and a
 * sub-product quantity and id. The constructor copies each argument into its property unchanged.
 * The setters are private, so after construction only deserialization writes these values.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales;

[ProtoContract]
public class ProductModel
{
    public ProductModel(
        Guid productId,
        string productName,
        ProductTypes productType,
        Guid variantId,
        string variantName,
        VariantTypes variantType,
        Guid productGroupId,
        string productGroupName,
        bool hasVariants,
        bool useBasePrice,
        decimal? glassesPerBottle,
        bool isSystemProduct,
        string? productNumber,
        string? variantNumber,
        SortPosition position,
        StorageInformation? storageInfo,
        Quantity subProductQuantity,
        Guid? subProductId
    )
    {
        ProductId = productId;
        ProductName = productName;
        ProductType = productType;
        VariantId = variantId;
        VariantName = variantName;
        VariantType = variantType;
        ProductGroupId = productGroupId;
        ProductGroupName = productGroupName;
        HasVariants = hasVariants;
        UseBasePrice = useBasePrice;
        GlassesPerBottle = glassesPerBottle;
        IsSystemProduct = isSystemProduct;
        ProductNumber = productNumber;
        VariantNumber = variantNumber;
        Position = position;
        StorageInfo = storageInfo;
        SubProductQuantity = subProductQuantity;
        SubProductId = subProductId;
    }

    /// <summary>
    /// Unlike most types here, this parameterless constructor is public, so any code can create an
    /// empty instance. Its Guids are then Guid.Empty, its bools false, and its nullable and string
    /// properties null until deserialization fills them.
    /// </summary>
    public ProductModel() { }

    [ProtoMember(1)]
    public Guid ProductId { get; private set; }

    [ProtoMember(2)]
    public string ProductName { get; private set; }

    [ProtoMember(3)]
    public ProductTypes ProductType { get; private set; }

    [ProtoMember(4)]
    public Guid VariantId { get; private set; }

    [ProtoMember(5)]
    public string VariantName { get; private set; }

    [ProtoMember(6)]
    public VariantTypes VariantType { get; private set; }

    [ProtoMember(7)]
    public Guid ProductGroupId { get; private set; }

    [ProtoMember(8)]
    public string ProductGroupName { get; private set; }

    [ProtoMember(9)]
    public bool HasVariants { get; private set; }

    [ProtoMember(10)]
    public bool UseBasePrice { get; private set; }

    /// <summary>
    /// Being nullable, this value is left out of the message when null and reads back as null.
    /// </summary>
    [ProtoMember(11)]
    public decimal? GlassesPerBottle { get; private set; }

    [ProtoMember(12)]
    public bool IsSystemProduct { get; private set; }

    [ProtoMember(13)]
    public string? ProductNumber { get; private set; }

    [ProtoMember(14)]
    public string? VariantNumber { get; private set; }

    [ProtoMember(15)]
    public SortPosition Position { get; private set; }

    [ProtoMember(16)]
    public StorageInformation? StorageInfo { get; private set; }

    /// <summary>
    /// SubProductQuantity and SubProductId are set independently. Nothing here requires a quantity
    /// when an id is present, or the other way round.
    /// </summary>
    [ProtoMember(17)]
    public Quantity SubProductQuantity { get; private set; }

    [ProtoMember(18)]
    public Guid? SubProductId { get; private set; }
}
