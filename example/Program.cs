// Hosts IAccountService on this machine and calls it through a channel proxy:
//   dotnet run --project example -- 1910 3000 1910
// prints each distinct account number with its id, one a line.
using System.Collections.Concurrent;
using System.Net;
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel =>
    kestrel.Listen(IPAddress.Loopback, 0, listen => listen.Protocols = HttpProtocols.Http2));
builder.Services.AddCodeFirstGrpc();
builder.Services.AddSingleton<AccountService>();
var app = builder.Build();
app.MapGrpcService<AccountService>();
await app.StartAsync();

using (var channel = GrpcChannel.ForAddress(app.Urls.First()))
{
    var accounts = channel.CreateGrpcService<IAccountService>();
    var response = await accounts.ConvertNumbersToIdsAsync(new ConvertAccountNumbersCommand(Guid.NewGuid(), args.ToList()));
    foreach (var (number, id) in response.AccountMappings)
        Console.WriteLine($"{number} {id}");
}

await app.StopAsync();

/// <summary>The caller's part: each distinct account number of a tenant gets a new id.</summary>
internal sealed class AccountService : IAccountService
{
    private readonly ConcurrentDictionary<(Guid TenantId, string Number), Guid> _ids = new();

    public ValueTask<ConvertAccountNumbersCommandResponse> ConvertNumbersToIdsAsync(
        ConvertAccountNumbersCommand command, CallContext context = default) =>
        ValueTask.FromResult(new ConvertAccountNumbersCommandResponse(command.AccountNumbers.Distinct()
            .ToDictionary(number => number, number => _ids.GetOrAdd((command.TenantId, number), _ => Guid.NewGuid()))));
}
