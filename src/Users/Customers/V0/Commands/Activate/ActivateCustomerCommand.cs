/*
 * Asks for a customer, identified by Guid, to be activated, and carries an email string. Its
 * setters are public, so any code may change either value after construction.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.Activate;

[ProtoContract]
public class ActivateCustomerCommand
{
    public ActivateCustomerCommand(Guid customerId, string email)
    {
        CustomerId = customerId;
        Email = email;
    }

    private ActivateCustomerCommand() { }

    [ProtoMember(1)]
    public Guid CustomerId { get; set; }

    [ProtoMember(2)]
    public string Email { get; set; }
}
