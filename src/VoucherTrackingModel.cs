/*
 * Carries optional cost center and project strings. Both are nullable and have public setters, so
 * either may be absent or changed after construction.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1
{
    [ProtoContract]
    public class VoucherTrackingModel
    {
        public VoucherTrackingModel(
            string? costCenter,
            string? project
        )
        {
            CostCenter = costCenter;
            Project = project;
        }

        private VoucherTrackingModel() { }

        [ProtoMember(1)]
        public string? CostCenter { get; set; }

        [ProtoMember(2)]
        public string? Project { get; set; }
    }
}
