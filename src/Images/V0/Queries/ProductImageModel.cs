/*
 * Immutable protobuf message identifying one image by its tenant, the owning entity and that
 * entity's type, and the image id. Values come only from the public constructor or from
 * protobuf-net through the private setters.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries;

[ProtoContract]
public class ProductImageModel
{
    public ProductImageModel(Guid tenantId, Guid entityId, Guid imageId, MediaEntityTypes entityType)
    {
        TenantId = tenantId;
        EntityId = entityId;
        ImageId = imageId;
        EntityType = entityType;
    }

    /// <summary>
    /// Lets protobuf-net build the object before filling the private setters.
    /// </summary>
    private ProductImageModel()
    {
    }

    [ProtoMember(1)] public Guid TenantId { get; private set; }
    [ProtoMember(2)] public Guid EntityId { get; private set; }
    [ProtoMember(3)] public Guid ImageId { get; private set; }
    [ProtoMember(4)] public MediaEntityTypes EntityType { get; private set; }
}
