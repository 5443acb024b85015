/*
 * Protocol Buffers message naming a sales location by an optional id and its type.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

[ProtoContract]
public class SalesLocationInfoModel
{
    public SalesLocationInfoModel(
        Guid? salesLocationId,
        SalesLocationTypes type
    )
    {
        SalesLocationId = salesLocationId;
        Type = type;
    }

    //For serializer only
    private SalesLocationInfoModel()
    {
    }

    /// <summary>
    /// Nullable, so a location can be described by its type alone, with no id sent on the wire.
    /// </summary>
    [ProtoMember(1)]
    public Guid? SalesLocationId { get; set; }

    [ProtoMember(2)]
    public SalesLocationTypes Type { get; set; }
}
