/*
 * Protobuf pair of a decimal quantity as field 1 and a Money amount as field 2; the quantity is a
 * bare decimal, not a Quantity with a unit.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects.Sales.Orders;

[ProtoContract]
public class OrderRefundValues
{
    public OrderRefundValues(decimal quantity, Money amount)
    {
        Quantity = quantity;
        Amount = amount;
    }

    private OrderRefundValues() { }

    [ProtoMember(1)]
    public decimal Quantity { get; private set; }

    [ProtoMember(2)]
    public Money Amount { get; private set; }
}
