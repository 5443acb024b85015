/*
 * Carries a latitude and longitude as decimals under tags 1 and 2. No range check is done here, so
 * any decimal passes through as given.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class LocationModel
    {
        public LocationModel(
            decimal latitude,
            decimal longitude
        )
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        private LocationModel() { }

        [ProtoMember(1)]
        public decimal Latitude { get; private set; }

        [ProtoMember(2)]
        public decimal Longitude { get; private set; }
    }
}
