/*
 * Asks for an identity user to be created from an email, first and last names, and an external
 * provider with that provider's user id. It may also carry a company. All six properties are
 * getter-only and set once in the public constructor.
 */
using Weltetor.Wildcat.Shared.Authentication.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Create;

[ProtoContract]
public class CreateIdentityUserCommand
{
    public CreateIdentityUserCommand(
        string email,
        string firstName,
        string lastName,
        string providerUserId,
        AuthenticationProviders provider,
        CompanyModel? company
    )
    {
        Email = email;
        FirstName = firstName;
        LastName = lastName;
        ProviderUserId = providerUserId;
        Provider = provider;
        Company = company;
    }

    private CreateIdentityUserCommand() { }

    [ProtoMember(1)]
    public string Email { get; }

    [ProtoMember(2)]
    public string FirstName { get; }

    [ProtoMember(3)]
    public string LastName { get; }

    [ProtoMember(4)]
    public string ProviderUserId { get; }

    [ProtoMember(5)]
    public AuthenticationProviders Provider { get; }

    /// <summary>
    /// Company is optional. When null it is left out of the message. When present it nests a full
    /// CompanyModel, including its one CompanyMemberModel.
    /// </summary>
    [ProtoMember(6)]
    public CompanyModel? Company { get; }
}
