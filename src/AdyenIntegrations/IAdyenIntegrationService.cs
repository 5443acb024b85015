/*
 * Code-first gRPC contract with one call that asks for a card token for a given tenant, outlet and
 * terminal and returns it with any error details.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations.V0.Queries.CardDetail;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations;

[ServiceContract]
public interface IAdyenIntegrationService
{
    ValueTask<CardDetailAdyenIntegrationQueryResponse> GetCardTokenAsync(
        CardDetailAdyenIntegrationQuery query,
        CallContext context = default);
}
