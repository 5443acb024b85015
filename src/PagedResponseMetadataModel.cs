/*
 * Protobuf-net contract holding a page's Count and Offset integers under tags 1 and 2.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1;

[ProtoContract]
public class PagedResponseMetadataModel
{
    [ProtoMember(1)]
    public int Count { get; set; }

    [ProtoMember(2)]
    public int Offset { get; set; }
}
