/*
 * Replies to identity-user creation with the resulting IdentityUserModel and a bool flag,
 * IsExistingCompanyMember. Both are assigned only in the public constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Create;

[ProtoContract]
public class CreateIdentityUserCommandResponse
{
    public CreateIdentityUserCommandResponse(IdentityUserModel identityUser, bool isExistingCompanyMember)
    {
        IdentityUser = identityUser;
        IsExistingCompanyMember = isExistingCompanyMember;
    }

    private CreateIdentityUserCommandResponse() { }

    [ProtoMember(1)]
    public IdentityUserModel IdentityUser { get; }

    [ProtoMember(2)]
    public bool IsExistingCompanyMember { get; }
}
