/*
 * Carries a payment method as a string Id plus a PaymentMethodTypes value under protobuf tags 1
 * and 2. Outside code sets both only through the public constructor, because the setters are
 * private. The private parameterless constructor gives the serializer an empty instance to fill.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1
{
    [ProtoContract]
    public class PaymentMethodModel
    {
        public PaymentMethodModel(
            string id,
            PaymentMethodTypes type
        )
        {
            Id = id;
            Type = type;
        }

        private PaymentMethodModel() { }

        [ProtoMember(1)]
        public string Id { get; private set; }

        [ProtoMember(2)]
        public PaymentMethodTypes Type { get; private set; }
    }
}
