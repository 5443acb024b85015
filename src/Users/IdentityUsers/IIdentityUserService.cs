/*
 * Code-first gRPC contract for identity users: creating one returns a response message, while
 * anonymizing one returns only completion.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Create;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Anonymize;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers;

[ServiceContract]
public interface IIdentityUserService
{
    ValueTask<CreateIdentityUserCommandResponse> CreateIdentityUserAsync(
        CreateIdentityUserCommand command,
        CallContext context = default);

    /// <summary>
    /// The non-generic ValueTask means the call carries no result payload back to the caller.
    /// </summary>
    ValueTask AnonymizeIdentityUserAsync(
        AnonymizeIdentityUserCommand command,
        CallContext context = default);
}
