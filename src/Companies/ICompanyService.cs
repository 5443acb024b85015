/*
 * Code-first gRPC contract with one call that creates a company from a CreateCompanyCommand and
 * returns the resulting company model.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands.Create;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies;

[ServiceContract]
public interface ICompanyService
{
    ValueTask<CreateCompanyCommandResponse> CreateCompanyAsync(
        CreateCompanyCommand command,
        CallContext context = default);
}
