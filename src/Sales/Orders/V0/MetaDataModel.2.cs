/*
 * Protobuf message pairing a metadata string with a string naming its type.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class MetaDataModel
    {
        public MetaDataModel(string metaData, string metaDataType)
        {
            this.MetaData = metaData;
            this.MetaDataType = metaDataType;
        }

        /// <summary>
        /// Lets protobuf-net create instances during deserialization, while other code must use the
        /// two-argument constructor.
        /// </summary>
        private MetaDataModel() { }

        [ProtoMember(1)] public string MetaData { get; set; }
        [ProtoMember(2)] public string MetaDataType { get; set; }
    }
}
