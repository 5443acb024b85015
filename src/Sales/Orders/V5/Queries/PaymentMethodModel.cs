/*
 * Describes a payment method with a string id, a PaymentMethodTypes value and a display name,
 * encoded under tags 1 to 3. Unlike the other models here, the id is a string, not a Guid.
 */
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class PaymentMethodModel
{
    public PaymentMethodModel(string id, PaymentMethodTypes type, string displayName)
    {
        Id = id;
        Type = type;
        DisplayName = displayName;
    }

    private PaymentMethodModel(){}
    
    [ProtoMember(1)]
    public string Id { get; private set;}
    [ProtoMember(2)]    
    public PaymentMethodTypes Type { get; private set;}
    [ProtoMember(3)]    
    public string DisplayName { get; private set;}
}
