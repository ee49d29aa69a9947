// Stand-in for the asset-management API that the generated client in
// Talvera.AssetManagement.API.Client talks to: a small HotChocolate server that keeps users,
// assets and usage histories in memory.

namespace AssetManagementServer;

public static class Program
{
    /// <summary>
    /// Builds the app without starting it. Each call gets its own empty in-memory store.
    /// Example: <c>Program.Build(new[] { "--urls", "http://127.0.0.1:0" })</c>.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        builder.Services.AddSingleton<Store>();
        builder.Services.AddCors(options => options.AddDefaultPolicy(policy =>
            policy.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
        builder.Services
            .AddGraphQLServer()
            .AddQueryType<Query>()
            .AddMutationType<Mutation>();

        var app = builder.Build();
        app.UseCors();
        app.MapGraphQL("/graphql");
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();
}
