/*
 * Pairs a Money, nested as protobuf field 1, with a decimal tax rate as field 2; the rate is
 * stored exactly as given.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class MoneyWithTaxRate
{
    public MoneyWithTaxRate(Money amount, decimal taxRate)
    {
        Amount = amount;
        TaxRate = taxRate;
    }

    private MoneyWithTaxRate() { }

    [ProtoMember(1)]
    public Money Amount { get; private set; }

    [ProtoMember(2)]
    public decimal TaxRate { get; private set; }
}
