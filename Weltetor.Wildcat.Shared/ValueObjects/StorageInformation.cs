/*
 * Protobuf wrapper nesting one Quantity as field 1, with no other storage data.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class StorageInformation
{
    public StorageInformation(Quantity quantity)
    {
        Quantity = quantity;
    }

    private StorageInformation() { }

    [ProtoMember(1)]
    public Quantity Quantity { get; private set; }
}
