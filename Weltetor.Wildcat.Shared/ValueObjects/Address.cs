/*
 * Protobuf value object for a postal address with a country; fields 1 to 4 follow the
 * constructor's parameter order, and the private setters leave assignment to the constructor and
 * the serializer.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class Address
{
    public Address(string street, string zipCode, string city, string country)
    {
        Street = street;
        ZipCode = zipCode;
        City = city;
        Country = country;
    }

    private Address() { }

    [ProtoMember(1)]
    public string Street { get; private set; }

    [ProtoMember(2)]
    public string ZipCode { get; private set; }

    [ProtoMember(3)]
    public string City { get; private set; }

    [ProtoMember(4)]
    public string Country { get; private set; }
}
