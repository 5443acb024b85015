/*
 * Holds a tax entry for a sale with its own Id, a separate TaxId, a TaxTypes value and a decimal
 * Rate.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class TaxModel
    {
        public TaxModel(
            Guid id,
            Guid taxId,
            TaxTypes type,
            decimal rate
        )
        {
            Id = id;
            TaxId = taxId;
            Type = type;
            Rate = rate;
        }

        private TaxModel() { }

        [ProtoMember(1)]
        public Guid Id { get; private set; }

        [ProtoMember(2)]
        public Guid TaxId { get; private set; }

        [ProtoMember(3)]
        public TaxTypes Type { get; private set; }

        /// <summary>
        /// Rate is a plain decimal with no range check. Whether it is read as a fraction or a
        /// percentage depends on the code that fills it.
        /// </summary>
        [ProtoMember(4)]
        public decimal Rate { get; private set; }
    }
}
