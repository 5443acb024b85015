/*
 * Wraps an int position as protobuf field 1; no range is enforced here.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class SortPosition
{
    public SortPosition(int value)
    {
        Value = value;
    }

    private SortPosition() { }

    [ProtoMember(1)]
    public int Value { get; private set; }
}
