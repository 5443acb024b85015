/*
 * Pairs one ServiceTimeKinds value with a DateTime under protobuf-net tags 1 and 2. The public
 * constructor sets both, and the private one serves deserialization.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class ServiceTimeModel
    {
        public ServiceTimeModel(
            ServiceTimeKinds kind,
            DateTime time
        )
        {
            Kind = kind;
            Time = time;
        }

        private ServiceTimeModel() { }

        [ProtoMember(1)]
        public ServiceTimeKinds Kind { get; private set; }

        [ProtoMember(2)]
        public DateTime Time { get; private set; }
    }
}
