/*
 * Protobuf message carrying one receipt text as field 1; the private constructor serves
 * deserialization.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.Models.Sales.Orders;

[ProtoContract]
public class Receipt
{
    public Receipt(string text)
    {
        Text = text;
    }

    private Receipt() { }

    [ProtoMember(1)]
    public string Text { get; private set; }
}
