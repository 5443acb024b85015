/*
 * Protobuf address of street, zip code and city as fields 1 to 3; unlike Address it has no
 * country, and its three members use the same field numbers.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class GeneralAddress
{
    public GeneralAddress(string street, string zipCode, string city)
    {
        Street = street;
        ZipCode = zipCode;
        City = city;
    }

    private GeneralAddress() { }

    [ProtoMember(1)]
    public string Street { get; private set; }

    [ProtoMember(2)]
    public string ZipCode { get; private set; }

    [ProtoMember(3)]
    public string City { get; private set; }
}
