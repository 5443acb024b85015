/*
 * Defines a code-first gRPC contract with one call that takes a tenant's account numbers and
 * returns their mapping to Guid identifiers.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Accounts;

[ServiceContract]
public interface IAccountService
{
    ValueTask<ConvertAccountNumbersCommandResponse> ConvertNumbersToIdsAsync(
        ConvertAccountNumbersCommand command,
        CallContext context = default);
}
