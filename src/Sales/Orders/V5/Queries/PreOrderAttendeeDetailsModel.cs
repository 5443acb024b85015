/*
 * Describes one attendee of a pre-order; every detail is optional. Each attendee carries the order
 * items attributed to them, and OrderModel holds a list of these.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class PreOrderAttendeeDetailsModel
{
    public PreOrderAttendeeDetailsModel(Guid? id, string? name, string? email,string? telephoneNumber, bool? isHost, string? pinCode, Guid? companyMemberId, Guid? customerId, List<OrderItemModel> items)
    {
        Id = id;
        Name = name;
        Email = email;
        TelephoneNumber = telephoneNumber;
        IsHost = isHost;
        PinCode = pinCode;
        CompanyMemberId = companyMemberId;
        CustomerId = customerId;
        Items = items;
    }

    /// <summary>
    /// This constructor presets nothing, so Items reads back as null when an attendee is decoded
    /// with no items.
    /// </summary>
    private PreOrderAttendeeDetailsModel(){}
    
    [ProtoMember(1)]
    public Guid? Id { get; private set;}
    [ProtoMember(2)]    
    public string? Name { get; private set;}
    [ProtoMember(3)]    
    public string? Email { get; private set;}
    [ProtoMember(4)]    
    public string? TelephoneNumber { get; private set;}
    /// <summary>
    /// IsHost is a nullable bool. null is left off the wire while false and true are written, so
    /// all three states survive decoding.
    /// </summary>
    [ProtoMember(5)]    
    public bool? IsHost { get; private set;}
    [ProtoMember(6)]    
    public string? PinCode { get; private set;}
    [ProtoMember(7)]    
    public Guid? CompanyMemberId { get; private set;}
    [ProtoMember(8)]    
    public Guid? CustomerId { get; private set;}
    [ProtoMember(9)]    
    public List<OrderItemModel> Items { get; private set;}
}
