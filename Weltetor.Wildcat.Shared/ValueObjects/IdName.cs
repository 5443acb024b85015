/*
 * Protobuf pair of a Guid id as field 1 and a name as field 2.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class IdName
{
    public IdName(Guid id, string name)
    {
        Id = id;
        Name = name;
    }

    private IdName() { }

    [ProtoMember(1)]
    public Guid Id { get; private set; }

    [ProtoMember(2)]
    public string Name { get; private set; }
}
