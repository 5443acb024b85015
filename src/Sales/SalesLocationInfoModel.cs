/*
 * Protobuf message naming the sales location of a sale and its type; SalesLocationId is nullable,
 * so a type can be sent without an id.
 */
using Weltetor.Wildcat.Shared.Enums;

using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales;

[ProtoContract]
public class SalesLocationInfoModel
{
    public SalesLocationInfoModel(Guid? salesLocationId, SalesLocationTypes type)
    {
        SalesLocationId = salesLocationId;
        Type = type;
    }

    /// <summary>
    /// Lets protobuf-net create the object before reading its fields.
    /// </summary>
    private SalesLocationInfoModel()
    {
    }

    [ProtoMember(1)] public Guid? SalesLocationId { get; set; }
    [ProtoMember(2)] public SalesLocationTypes Type { get; set; }
}
