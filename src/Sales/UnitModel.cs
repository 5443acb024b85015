/*
 * Names a unit and gives its UnitTypes kind as a two-field protobuf-net message. Outside code sets
 * both only through the public constructor.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class UnitModel
    {
        public UnitModel(
            string name,
            UnitTypes type
        )
        {
            Name = name;
            Type = type;
        }
        
        private UnitModel() {}

        [ProtoMember(1)]
        public string Name { get; private set; }

        [ProtoMember(2)]
        public UnitTypes Type { get; private set; }
    }
}
