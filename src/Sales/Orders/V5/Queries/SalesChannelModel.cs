/*
 * Identifies the external sales channel of an order: an optional numeric id, a name, and the
 * channel's own order reference as a string. Every field may be null, and a null field is left out
 * of the encoded message.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class SalesChannelModel
{
    public SalesChannelModel(int? channelId, string? channelName, string? channelOrderId)
    {
        ChannelId = channelId;
        ChannelName = channelName;
        ChannelOrderId = channelOrderId;
    }

    private SalesChannelModel(){}
    
    [ProtoMember(1)]
    public int? ChannelId { get; private set; }
    [ProtoMember(2)]    
    public string? ChannelName { get; private set; }
    [ProtoMember(3)]    
    public string? ChannelOrderId { get; private set; }
}
