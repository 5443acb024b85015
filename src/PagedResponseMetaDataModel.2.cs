/*
 * Carries a paging count and offset as a protobuf message; tags 1 and 2 identify the fields on the
 * wire.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1
{
    [ProtoContract]
    public class PagedResponseMetaDataModel
    {
        [ProtoMember(1)]
        public int Count { get; set; }
        [ProtoMember(2)] public int Offset { get; set; }

    }
}
