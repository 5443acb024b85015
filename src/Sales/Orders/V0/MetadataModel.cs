/*
 * Holds a metadata string and its type string, which protobuf-net serializes as fields 1 and 2.
 */
using System.ComponentModel.DataAnnotations;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

[ProtoContract]
public class MetadataModel
{
    public MetadataModel(string metadata, string metadataType)
    {
        this.Metadata = metadata;
        this.MetadataType = metadataType;
    }

    /// <summary>
    /// This parameterless constructor lets protobuf-net create instances when deserializing.
    /// </summary>
    private MetadataModel()
    {
    }

    [ProtoMember(1)]
    public string Metadata { get; set; }
    
    [ProtoMember(2)]
    public string MetadataType { get; set; }
}
