/*
 * Carries a payment-related record for protobuf-net: its MewsInfoTypes kind, optional resource and
 * reservation references, and the customer's id and names. It also holds the order id, any refund
 * order ids, and creation and modification times. The public constructor sets all values together,
 * and they are read-only afterwards.
 */
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class MewsPaymentInfo
{
    /// <summary>
    /// The parameters prefixed with mews map to the unprefixed CustomerId, CustomerFirstName,
    /// CustomerLastName, OrderId and RefundOrderIds properties. A null refund list is stored as
    /// null.
    /// </summary>
    public MewsPaymentInfo(MewsInfoTypes type, Guid? resourceId, string? resourceName, Guid? reservationId, string? reservationNumber,
        Guid mewsCustomerId, string? mewsCustomerFirstName, string? mewsCustomerLastName, Guid mewsOrderId, List<Guid>? mewsRefundOrderIds,
        DateTime created, DateTime modified)
    {
        Type = type;
        ResourceId = resourceId;
        ResourceName = resourceName;
        ReservationId = reservationId;
        ReservationNumber = reservationNumber;
        CustomerId = mewsCustomerId;
        CustomerFirstName = mewsCustomerFirstName;
        CustomerLastName = mewsCustomerLastName;
        OrderId = mewsOrderId;
        RefundOrderIds = mewsRefundOrderIds;
        Created = created;
        Modified = modified;
    }

    /// <summary>
    /// Starts RefundOrderIds empty, so a record with no refund ids, which writes nothing for member
    /// 10, reads back as an empty list.
    /// </summary>
    private MewsPaymentInfo()
    {
        RefundOrderIds = new List<Guid>();
    }

    [ProtoMember(1)] public MewsInfoTypes Type { get; private set; }
    [ProtoMember(2)] public Guid? ResourceId { get; private set; }
    [ProtoMember(3)] public string? ResourceName { get; private set; }
    [ProtoMember(4)] public Guid? ReservationId { get; private set; }
    [ProtoMember(5)] public string? ReservationNumber { get; private set; }
    [ProtoMember(6)] public Guid CustomerId { get; private set; }
    [ProtoMember(7)] public string? CustomerFirstName { get; private set; }
    [ProtoMember(8)] public string? CustomerLastName { get; private set; }
    [ProtoMember(9)] public Guid OrderId { get; private set; }
    [ProtoMember(10)] public List<Guid> RefundOrderIds { get; private set; }
    /// <summary>
    /// Created and Modified are stored exactly as passed. Nothing checks their order or converts
    /// their DateTimeKind.
    /// </summary>
    [ProtoMember(11)] public DateTime Created { get; private set; }
    [ProtoMember(12)] public DateTime Modified { get; private set; }
}
