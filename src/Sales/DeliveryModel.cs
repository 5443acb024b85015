/*
 * Holds delivery details for a sale: an Address value object plus phone and recipient strings,
 * serialized by protobuf-net under tags 1 to 3. The setters are private, so outside code can fill
 * these values only through the public constructor.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class DeliveryModel
    {
        public DeliveryModel(
            Address address,
            string phone,
            string recipient
        )
        {
            Address = address;
            Phone = phone;
            Recipient = recipient;
        }

        private DeliveryModel() { }

        [ProtoMember(1)]
        public Address Address { get; private set; }

        [ProtoMember(2)]
        public string Phone { get; private set; }

        [ProtoMember(3)]
        public string Recipient { get; private set; }
    }
}
