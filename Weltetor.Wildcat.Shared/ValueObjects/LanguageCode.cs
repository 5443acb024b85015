/*
 * Wraps a language code string as protobuf field 1, with no format check.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class LanguageCode
{
    public LanguageCode(string value)
    {
        Value = value;
    }

    private LanguageCode() { }

    [ProtoMember(1)]
    public string Value { get; private set; }
}
