/*
 * Defines two protobuf-net discount contracts. One carries an optional amount and kind, and the
 * other an optional id and name.
 */
using System;
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales;

[ProtoContract]
public class DiscountValueModel
{
    public DiscountValueModel(decimal? value, DiscountTypes? type)
    {
        Value = value;
        Type = type;
    }

    /// <summary>
    /// The private parameterless constructor gives protobuf-net a way to create instances during
    /// deserialization, while other code must supply the values.
    /// </summary>
    private DiscountValueModel()
    {
    }
    
    [ProtoMember(1)]
    public decimal? Value { get; set; }
    
    [ProtoMember(2)]
    public DiscountTypes? Type { get; set; }
}

[ProtoContract]
public class DiscountModel
{
    public DiscountModel(Guid? id, string name)
    {
        Id = id;
        Name = name;
    }

    private DiscountModel()
    {
    }
    
    [ProtoMember(1)]
    public Guid? Id { get; set; }

    [ProtoMember(2)]
    public string Name { get; set; }
}
