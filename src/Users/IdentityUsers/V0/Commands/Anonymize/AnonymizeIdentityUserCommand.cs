/*
 * Asks for one identity user, named by Guid under tag 1, to be anonymized. The value is set only
 * through the public constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Anonymize;

[ProtoContract]
public class AnonymizeIdentityUserCommand
{
    public AnonymizeIdentityUserCommand(Guid identityUserId)
    {
        IdentityUserId = identityUserId;
    }

    private AnonymizeIdentityUserCommand() { }

    [ProtoMember(1)]
    public Guid IdentityUserId { get; }
}
