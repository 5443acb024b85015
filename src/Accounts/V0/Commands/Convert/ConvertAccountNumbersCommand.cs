/*
 * Protobuf request naming a tenant and the account numbers to convert to identifiers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;

[ProtoContract]
public class ConvertAccountNumbersCommand
{
    [ProtoMember(1)]
    public Guid TenantId { get; set; }

    [ProtoMember(2)]
    public List<string> AccountNumbers { get; set; }

    public ConvertAccountNumbersCommand(
        Guid tenantId,
        List<string> accountNumbers)
    {
        TenantId = tenantId;
        // A null list is replaced by an empty one, so AccountNumbers is non-null after either
        // constructor.
        AccountNumbers = accountNumbers ?? new List<string>();
    }

    private ConvertAccountNumbersCommand() { AccountNumbers = new List<string>(); }
}
