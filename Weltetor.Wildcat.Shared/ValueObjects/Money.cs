/*
 * Protobuf amount with its currency string; the decimal amount is field 1 and the currency field
 * 2, and nothing converts or validates them.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class Money
{
    public Money(decimal amount, string currency)
    {
        Amount = amount;
        Currency = currency;
    }

    private Money() { }

    [ProtoMember(1)]
    public decimal Amount { get; private set; }

    [ProtoMember(2)]
    public string Currency { get; private set; }
}
