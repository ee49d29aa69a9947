using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Talvera.AssetManagement.API.Client;

namespace Talvera.AssetManagement.Tests;

/// <summary>
/// Starts the API stand-in in-process on a free loopback port and wires the real client to it the
/// way the web app does: the named HttpClient plus AddAssetManagement().
/// </summary>
public sealed class ServerHost : IAsyncDisposable
{
    private WebApplication _app = null!;

    public string GraphQLAddress { get; private set; } = "";

    public ServiceProvider Services { get; private set; } = null!;

    public IAssetManagement Client => Services.GetRequiredService<IAssetManagement>();

    /// <summary>The server's in-memory data, for states that no mutation makes.</summary>
    public AssetManagementServer.Store Store => _app.Services.GetRequiredService<AssetManagementServer.Store>();

    public static async Task<ServerHost> StartAsync()
    {
        var host = new ServerHost();
        host._app = AssetManagementServer.Program.Build(["--urls", "http://127.0.0.1:0"]);
        await host._app.StartAsync();
        var address = host._app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        host.GraphQLAddress = address + "/graphql";
        host.Services = ClientServices(host.GraphQLAddress);
        return host;
    }

    public static ServiceProvider ClientServices(string graphQLAddress)
    {
        var services = new ServiceCollection();
        AddClient(services, graphQLAddress);
        return services.BuildServiceProvider();
    }

    public static void AddClient(IServiceCollection services, string graphQLAddress)
    {
        services.AddHttpClient("AssetManagement", client => client.BaseAddress = new Uri(graphQLAddress));
        services.AddAssetManagement();
    }

    public async ValueTask DisposeAsync()
    {
        await Services.DisposeAsync();
        await _app.DisposeAsync();
    }
}
