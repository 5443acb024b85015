/*
 * Protobuf pair linking a company to an external system: an integration Guid and the identifier
 * used there, both settable after construction.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands;

[ProtoContract]
public class CompanyIntegrationModel
{
    [ProtoMember(1)]
    public Guid IntegrationId { get; set; }

    [ProtoMember(2)]
    public string ExternalId { get; set; }

    public CompanyIntegrationModel(Guid integrationId, string externalId)
    {
        IntegrationId = integrationId;
        ExternalId = externalId;
    }

    private CompanyIntegrationModel() { }
}
