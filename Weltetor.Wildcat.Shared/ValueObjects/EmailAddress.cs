/*
 * Wraps an email string as protobuf field 1; nothing here checks its format.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class EmailAddress
{
    public EmailAddress(string value)
    {
        Value = value;
    }

    private EmailAddress() { }

    [ProtoMember(1)]
    public string Value { get; private set; }
}
