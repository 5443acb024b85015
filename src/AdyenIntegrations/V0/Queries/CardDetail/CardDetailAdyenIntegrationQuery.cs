/*
 * Protobuf query identifying the tenant, outlet and terminal whose card token is requested; the
 * public constructor rejects empty identifiers.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations.V0.Queries.CardDetail;

[ProtoContract]
public class CardDetailAdyenIntegrationQuery
{
    [ProtoMember(1)]
    public Guid TenantId { get; }

    [ProtoMember(2)]
    public Guid OutletId { get; }

    [ProtoMember(3)]
    public Guid TerminalId { get; }

    public CardDetailAdyenIntegrationQuery(Guid tenantId, Guid outletId, Guid terminalId)
    {
        // Each Guid.Empty argument throws ArgumentException whose message is the parameter name;
        // for example, an empty outletId fails with message "outletId" before any property is
        // assigned.
        if (tenantId == Guid.Empty)
            throw new ArgumentException(nameof(tenantId));

        if (outletId == Guid.Empty)
            throw new ArgumentException(nameof(outletId));

        if (terminalId == Guid.Empty)
            throw new ArgumentException(nameof(terminalId));

        TenantId = tenantId;
        OutletId = outletId;
        TerminalId = terminalId;
    }

    /// <summary>
    /// The parameterless constructor skips the empty-Guid checks.
    /// </summary>
    private CardDetailAdyenIntegrationQuery() { }
}
