/*
 * Protobuf response mapping each submitted account number to a Guid.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;

[ProtoContract]
public class ConvertAccountNumbersCommandResponse
{
    [ProtoMember(1)]
    public Dictionary<string, Guid> AccountMappings { get; set; }

    public ConvertAccountNumbersCommandResponse(
        Dictionary<string, Guid> accountMappings)
    {
        // Null input becomes an empty dictionary, matching the private parameterless constructor,
        // so callers can read AccountMappings without a null check.
        AccountMappings = accountMappings ?? new Dictionary<string, Guid>();
    }

    private ConvertAccountNumbersCommandResponse() { AccountMappings = new Dictionary<string, Guid>(); }
}
