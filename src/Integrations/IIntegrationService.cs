/*
 * Code-first gRPC contract with one call that updates an outlet's accounting settings and returns
 * no result payload.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Integrations.Update;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Integrations;

[ServiceContract]
public interface IIntegrationService
{
    ValueTask UpdateAccountingDetailsAsync(
        UpdateAccountingDetailsCommand command,
        CallContext context = default);
}
