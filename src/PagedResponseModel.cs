/*
 * Generic protobuf-net wrapper that pairs a list of items with its Count and Offset metadata.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1;

[ProtoContract]
public class PagedResponseModel<T>
{
    /// <summary>
    /// An empty list writes no elements on the wire, so a reader cannot tell it apart from null.
    /// </summary>
    [ProtoMember(1)]
    public List<T>? Items { get; set; }

    [ProtoMember(2)]
    public PagedResponseMetadataModel? Meta { get; set; }
}
