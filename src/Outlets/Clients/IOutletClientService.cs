/*
 * Code-first gRPC contract with one call that assigns a license to a virtual POS and returns no
 * result payload.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Outlets.Clients.VirtualPoses.V0.Commands.AssignLicense;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Outlets.Clients;

[ServiceContract]
public interface IOutletClientService
{
    ValueTask AssignLicenseCommandAsync(
        AssignLicenseCommand command,
        CallContext context = default);
}
