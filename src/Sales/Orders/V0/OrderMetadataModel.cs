/*
 * Attaches a metadata entry to an order, made up of a reference, a type label, a system flag and
 * the metadata text. Outside the constructor and the serializer, all fields are read-only.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class OrderMetadataModel
    {
        public OrderMetadataModel(Guid id, string reference, string type, bool isSystem, string metadata)
        {
            Id = id;
            Reference = reference;
            Type = type;
            IsSystem = isSystem;
            Metadata = metadata;
        }

        private OrderMetadataModel()
        {
        }
        
        [ProtoMember(1)]
        public Guid Id { get; private set; }
        
        [ProtoMember(2)]
        public string Reference { get; private set; }
        
        [ProtoMember(3)]
        public string Type { get; private set; }
        
        /// <summary>
        /// IsSystem is a plain bool, so false and a missing field read back the same way.
        /// </summary>
        [ProtoMember(4)]
        public bool IsSystem { get; private set; }
        
        [ProtoMember(5)]
        public string Metadata { get; private set; }
    }
}
