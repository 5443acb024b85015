/*
 * Replies to complete-customer creation by wrapping one CustomerModel under tag 1, which the
 * public constructor sets once.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.CreateComplete;

[ProtoContract]
public class CreateCompleteCustomerCommandResponse
{
    public CreateCompleteCustomerCommandResponse(CustomerModel customer)
    {
        Customer = customer;
    }

    private CreateCompleteCustomerCommandResponse() { }

    [ProtoMember(1)]
    public CustomerModel Customer { get; }
}
