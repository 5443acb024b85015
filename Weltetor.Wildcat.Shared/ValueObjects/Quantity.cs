/*
 * A decimal amount in a UnitTypes unit, as protobuf fields 1 and 2; no conversion between units
 * happens here.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class Quantity
{
    public Quantity(decimal value, UnitTypes unit)
    {
        Value = value;
        Unit = unit;
    }

    private Quantity() { }

    [ProtoMember(1)]
    public decimal Value { get; private set; }

    [ProtoMember(2)]
    public UnitTypes Unit { get; private set; }
}
