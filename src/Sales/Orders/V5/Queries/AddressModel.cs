/*
 * Holds a postal address and its LocationModel for protobuf-net transport. Every text part may be
 * null, and only the constructor sets values.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class AddressModel
{
    public AddressModel(string? street, string? zipCode, string? city, string? state, string? country, LocationModel location)
    {
        Street = street;
        ZipCode = zipCode;
        City = city;
        State = state;
        Country = country;
        Location = location;
    }

    /// <summary>
    /// Lets protobuf-net create an instance but sets nothing, so data without field 6 yields a null
    /// Location despite its non-nullable type.
    /// </summary>
    private AddressModel()
    {
    }

    [ProtoMember(1)] public string? Street { get; private set; }
    [ProtoMember(2)] public string? ZipCode { get; private set; }
    [ProtoMember(3)] public string? City { get; private set; }
    [ProtoMember(4)] public string? State { get; private set; }
    [ProtoMember(5)] public string? Country { get; private set; }
    [ProtoMember(6)] public LocationModel Location { get; private set; }
}
