/*
 * Holds one order metadata entry as a protobuf-net message: an Id, optional reference and type
 * strings, an IsSystem flag and a Metadata string.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class OrderMetadataModel
{
    public OrderMetadataModel(Guid id, string? reference, string? type, bool isSystem, string? metadata)
    {
        Id = id;
        Reference = reference;
        Type = type;
        IsSystem = isSystem;
        Metadata = metadata;
    }

    private OrderMetadataModel()
    {
    }

    [ProtoMember(1)] public Guid Id { get; private set; }
    [ProtoMember(2)] public string? Reference { get; private set; }
    [ProtoMember(3)] public string? Type { get; private set; }
    /// <summary>
    /// This is a plain bool, so an entry read without this field has IsSystem set to false.
    /// </summary>
    [ProtoMember(4)] public bool IsSystem { get; private set; }
    [ProtoMember(5)] public string? Metadata { get; private set; }
}
