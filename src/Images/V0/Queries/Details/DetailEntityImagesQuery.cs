/*
 * Request message naming the media entity type whose images are wanted, sent by protobuf-net as
 * field 1.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries.Details;

[ProtoContract]
public class DetailEntityImagesQuery
{
    public DetailEntityImagesQuery(MediaEntityTypes entityType)
    {
        EntityType = entityType;
    }

    /// <summary>
    /// Lets protobuf-net create the object before it sets EntityType.
    /// </summary>
    private DetailEntityImagesQuery()
    {
    }

    [ProtoMember(1)] public MediaEntityTypes EntityType { get; private set; }
}
