/*
 * Response message carrying the image references found for a DetailEntityImagesQuery.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries.Details;

[ProtoContract]
public class DetailEntityImagesQueryResponse
{
    public DetailEntityImagesQueryResponse(List<ProductImageModel> productImages)
    {
        ProductImages = productImages;
    }

    private DetailEntityImagesQueryResponse()
    {
    }

    /// <summary>
    /// Protobuf writes nothing for an empty list, so an empty ProductImages may arrive as null.
    /// </summary>
    [ProtoMember(1)] public List<ProductImageModel> ProductImages { get; set; }
}
