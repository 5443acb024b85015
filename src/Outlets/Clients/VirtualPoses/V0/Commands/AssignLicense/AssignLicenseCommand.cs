/*
 * Protobuf command pairing a license Guid with the virtual POS Guid it is assigned to; neither is
 * checked for Guid.Empty.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Outlets.Clients.VirtualPoses.V0.Commands.AssignLicense;

[ProtoContract]
public class AssignLicenseCommand
{
    [ProtoMember(1)]
    public Guid LicenseId { get; set; }

    [ProtoMember(2)]
    public Guid VirtualPosId { get; set; }

    public AssignLicenseCommand(Guid licenseId, Guid virtualPosId)
    {
        LicenseId = licenseId;
        VirtualPosId = virtualPosId;
    }

    private AssignLicenseCommand() { }
}
