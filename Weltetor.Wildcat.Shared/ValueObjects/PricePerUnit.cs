/*
 * A Money price for one unit of UnitTypes, in protobuf fields 1 and 2; because UnitTypes names no
 * members, the unit is a cast integer.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class PricePerUnit
{
    public PricePerUnit(Money price, UnitTypes unit)
    {
        Price = price;
        Unit = unit;
    }

    private PricePerUnit() { }

    [ProtoMember(1)]
    public Money Price { get; private set; }

    [ProtoMember(2)]
    public UnitTypes Unit { get; private set; }
}
