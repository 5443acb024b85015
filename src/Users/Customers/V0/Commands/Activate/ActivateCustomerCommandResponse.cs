/*
 * Replies to customer activation by wrapping one CustomerModel under tag 1. The getter-only
 * Customer is assigned only in the public constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.Activate;

[ProtoContract]
public class ActivateCustomerCommandResponse
{
    public ActivateCustomerCommandResponse(CustomerModel customer)
    {
        Customer = customer;
    }

    private ActivateCustomerCommandResponse() { }

    [ProtoMember(1)]
    public CustomerModel Customer { get; }
}
