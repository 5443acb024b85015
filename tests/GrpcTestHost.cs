using System.Collections;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Xunit;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

/// <summary>
/// Hosts one contract as the library's callers do, in memory and with no port: the service is
/// mapped with MapGrpcService and the client is a channel proxy over the test server's handler.
/// </summary>
internal sealed class GrpcTestHost<TContract> : IAsyncDisposable where TContract : class
{
    private readonly WebApplication _app;
    private readonly GrpcChannel _channel;

    private GrpcTestHost(WebApplication app, GrpcChannel channel)
    {
        _app = app;
        _channel = channel;
        Client = channel.CreateGrpcService<TContract>();
    }

    public TContract Client { get; }

    public static async Task<GrpcTestHost<TContract>> StartAsync<TService>(TService service)
        where TService : class, TContract
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        builder.Services.AddCodeFirstGrpc();
        builder.Services.AddSingleton(service);
        var app = builder.Build();
        app.MapGrpcService<TService>();
        await app.StartAsync();
        var channel = GrpcChannel.ForAddress("http://localhost",
            new GrpcChannelOptions { HttpHandler = app.GetTestServer().CreateHandler() });
        return new GrpcTestHost<TContract>(app, channel);
    }

    public async ValueTask DisposeAsync()
    {
        _channel.Dispose();
        await _app.DisposeAsync();
    }
}

internal static class Whole
{
    // Null and empty collections read alike here; the rule that received collections are empty
    // rather than null has tests of its own.
    private static readonly JsonSerializerOptions Options = new()
    {
        TypeInfoResolver = new DefaultJsonTypeInfoResolver
        {
            Modifiers =
            {
                type =>
                {
                    foreach (var property in type.Properties)
                        property.ShouldSerialize = (_, value) => value is not (null or ICollection { Count: 0 });
                }
            }
        }
    };

    /// <summary>Asserts that every public member of both graphs, nested ones included, is equal.</summary>
    public static void Equal(object expected, object actual) =>
        Assert.Equal(JsonSerializer.Serialize(expected, Options), JsonSerializer.Serialize(actual, Options));
}
