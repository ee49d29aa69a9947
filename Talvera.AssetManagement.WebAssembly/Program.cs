using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Radzen;
using Talvera.AssetManagement.WebAssembly;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddRadzenComponents();
// The GraphQL endpoint comes from wwwroot/appsettings.json; the client asks for this named HttpClient.
builder.Services.AddHttpClient("AssetManagement", client => client.BaseAddress = new Uri(builder.Configuration["AssetManagementApi"]!));
builder.Services.AddAssetManagement();

await builder.Build().RunAsync();
