using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen;

// One test at a time: the page tests time real HTTP against the renderer, as one browser would.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talvera.AssetManagement.Tests;

/// <summary>
/// Renders the app's pages with the real client against the API stand-in. confirm and
/// updateMessageContainer are the browser's, so confirm answers ConfirmAnswer and the messages are
/// recorded.
/// </summary>
public abstract class PageContext : BunitContext, IAsyncLifetime
{
    protected ServerHost Server { get; private set; } = null!;

    protected bool ConfirmAnswer { get; set; } = true;

    protected IEnumerable<string> Messages =>
        JSInterop.Invocations["updateMessageContainer"].Select(i => (string)i.Arguments[0]!);

    /// <summary>
    /// Runs a user action on the renderer's dispatcher, as the browser's single thread would, so it
    /// never overlaps a render.
    /// </summary>
    protected Task On(Action action) => Renderer.Dispatcher.InvokeAsync(action);

    /// <summary>
    /// Polls on the renderer's dispatcher, since a message reaches JSInterop after the page's last
    /// render and so wakes no render-driven wait.
    /// </summary>
    protected async Task Eventually(Action assertion)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (true)
        {
            try
            {
                await On(assertion);
                return;
            }
            catch (Exception) when (DateTime.UtcNow < deadline)
            {
                await Task.Delay(50);
            }
        }
    }

    protected static IElement Row<T>(IRenderedComponent<T> cut, string text) where T : IComponent =>
        cut.FindAll("tr.rz-data-row").First(row => row.TextContent.Contains(text));

    protected static IElement Button<T>(IRenderedComponent<T> cut, string text) where T : IComponent =>
        cut.FindAll("button").First(button => button.TextContent.Trim() == text);

    public async Task InitializeAsync()
    {
        Server = await ServerHost.StartAsync();
        ServerHost.AddClient(Services, Server.GraphQLAddress);
        Services.AddHttpClient("AssetManagement").AddHttpMessageHandler(() => new AfterRender(() => Renderer.Dispatcher));
        Services.AddRadzenComponents();
        JSInterop.Mode = JSRuntimeMode.Loose;
        JSInterop.Setup<bool>("confirm", _ => true).SetResult(true);
    }

    public new async Task DisposeAsync()
    {
        await base.DisposeAsync();
        await Server.DisposeAsync();
    }

    /// <summary>
    /// Hands a response on only a moment later and once the renderer has finished its current work,
    /// as in the browser, where the network answers only after the page's thread is free again.
    /// </summary>
    private sealed class AfterRender(Func<Dispatcher> dispatcher) : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken);
            await Task.Delay(20, cancellationToken);
            await dispatcher().InvokeAsync(() => { });
            return response;
        }
    }
}
