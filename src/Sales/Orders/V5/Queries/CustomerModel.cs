/*
 * Holds a customer's email, customer and identity-user ids, name, phone and an optional
 * AddressModel as a protobuf-net message.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class CustomerModel
{
    /// <summary>
    /// Every argument may be null, including the address, and is stored unchanged. Nothing requires
    /// at least one identifier to be present.
    /// </summary>
    public CustomerModel(string? email, Guid? customerId, Guid? identityUserId, string? name, string? phone, AddressModel? address)
    {
        Email = email;
        CustomerId = customerId;
        IdentityUserId = identityUserId;
        Name = name;
        Phone = phone;
        Address = address;
    }

    private CustomerModel()
    {
    }

    [ProtoMember(1)] public string? Email { get; private set; }
    [ProtoMember(2)] public Guid? CustomerId { get; private set; }
    [ProtoMember(3)] public Guid? IdentityUserId { get; private set; }
    [ProtoMember(4)] public string? Name { get; private set; }
    [ProtoMember(5)] public string? Phone { get; private set; }
    [ProtoMember(6)] public AddressModel? Address { get; private set; }
}
