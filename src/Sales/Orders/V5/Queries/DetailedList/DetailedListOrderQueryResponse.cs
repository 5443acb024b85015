/*
 * Protobuf response with one page of orders and its paging metadata; with no constructor, both
 * properties start null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.DetailedList;

[ProtoContract]
public class DetailedListOrderQueryResponse
{
    [ProtoMember(1)]
    public List<OrderModel> Items { get; set; }

    [ProtoMember(2)]
    public PagedResponseMetadataModel Meta { get; set; }
}
