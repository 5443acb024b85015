/*
 * Holds a general address as four strings (two street lines, zip code and city) in a protobuf-net
 * message. The public constructor assigns each one as given, without checks.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class GeneralAddressModel
    {
        public GeneralAddressModel(
            string street,
            string street2,
            string zipCode,
            string city
        )
        {
            Street = street;
            Street2 = street2;
            ZipCode = zipCode;
            City = city;
        }

        private GeneralAddressModel() { }

        /// <summary>
        /// Tags 1 to 4 follow the constructor's parameter order. Renumbering a tag stops messages
        /// written with the old numbers from reading back into the right property.
        /// </summary>
        [ProtoMember(1)]
        public string Street { get; private set; }

        [ProtoMember(2)]
        public string Street2 { get; private set; }

        [ProtoMember(3)]
        public string ZipCode { get; private set; }

        [ProtoMember(4)]
        public string City { get; private set; }
    }
}
