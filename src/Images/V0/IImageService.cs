/*
 * Declares a code-first gRPC service contract, through protobuf-net.Grpc, that returns image
 * references for a requested media entity type.
 */
using Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries.Details;
using ProtoBuf.Grpc;
using System.ServiceModel;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0;

[ServiceContract]
public interface IImageService
{
    ValueTask<DetailEntityImagesQueryResponse>
        GetEntityImageDetailsAsync(DetailEntityImagesQuery query, CallContext context = default);
}
