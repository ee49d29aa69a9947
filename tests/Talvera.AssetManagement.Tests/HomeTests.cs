/*
 * Drives the Home page through bUnit against the in-process API server, so every request runs over
 * real HTTP. Each test seeds users and assets through the generated client, renders the page and
 * waits until the named user's row has appeared. It then clicks and types on the renderer's
 * dispatcher and checks three things: the markup, the recorded message calls and the server's
 * stored users.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Talvera.AssetManagement.API.Client;
using Talvera.AssetManagement.WebAssembly.Pages;

namespace Talvera.AssetManagement.Tests;

/// <summary>
/// The Home page's user jobs, rendered with the real client against the API stand-in.
/// </summary>
public class HomeTests : PageContext
{
    /// <summary>
    /// The null-forgiving Data means a refused mutation fails here with a NullReferenceException
    /// rather than an assertion.
    /// </summary>
    private async Task<int> NewUser(string name) => (await Server.Client.CreateUser.ExecuteAsync(name)).Data!.CreateUser.Id;

    private async Task<int> NewAssetFor(int userId, string barcode)
    {
        // The asset is created first and then assigned, so it counts as held by userId until it is
        // unassigned.
        var assetId = (await Server.Client.CreateAsset.ExecuteAsync(new CreateAssetInput { Barcode = barcode })).Data!.CreateAsset.Id;
        await Server.Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assetId, UserId = userId });
        return assetId;
    }

    private async Task<IRenderedComponent<Home>> RenderWith(string userName)
    {
        var cut = Render<Home>();
        // Render returns before the users query answers, since responses are delayed. Waiting for
        // the row means the grid has loaded before the test acts on it.
        await Eventually(() => Row(cut, userName));
        return cut;
    }

    /// <summary>
    /// Single throws on zero or several matches, so a test that seeds a duplicate name fails here.
    /// </summary>
    private async Task<IGetUsers_Users> StoredUser(string name) =>
        (await Server.Client.GetUsers.ExecuteAsync()).Data!.Users.Single(u => u.UserName == name);

    [Fact]
    public async Task Users_grid_lists_the_active_users_at_first()
    {
        await NewUser("Ann Smith");
        var bob = await NewUser("Bob Jones");
        // Bob is deactivated before the page renders, so the first load shows only Ann.
        await Server.Client.DeactivateUser.ExecuteAsync(new DeactivateUserInput { Id = bob });

        var cut = await RenderWith("Ann Smith");

        Assert.Single(cut.FindAll("tr.rz-data-row"));
        Assert.DoesNotContain("Bob Jones", cut.Markup);
    }

    [Fact]
    public async Task Adding_a_user_creates_shows_and_selects_it()
    {
        // Ten active users fill the grid's first page, so the new user starts page 2.
        for (var i = 1; i <= 10; i++)
            await NewUser($"User {i:00}");
        var cut = await RenderWith("User 01");

        await On(() => Button(cut, "Add New User").Click());
        await On(() => cut.Find("input.nice-input").Change("Carl Brown"));
        await On(() => Button(cut, "Add").Click());

        // Messages holds every message call so far, so Contains still passes after earlier
        // messages.
        await Eventually(() => Assert.Contains("Success: A user with username 'Carl Brown' has been added.", Messages));
        Assert.True((await StoredUser("Carl Brown")).IsActive);
        // Row searches only the rendered rows, so finding Carl shows the grid moved to the page
        // holding him. The aria-selected attribute then shows he is selected.
        await Eventually(() => Assert.Equal("true", Row(cut, "Carl Brown").GetAttribute("aria-selected")));
        Assert.Contains("Assets for Carl Brown", cut.Find(".assets-overview-container h5").TextContent);
    }

    [Fact]
    public async Task A_create_the_server_refuses_reports_its_error_and_selects_nobody()
    {
        await NewUser("Ann Smith");
        // The refusing handler joins the named client's pipeline after AfterRender. It is
        // registered before the first Render, so the page's client includes it. It answers
        // CreateUser itself and lets every other request reach the server.
        Services.AddHttpClient("AssetManagement").AddHttpMessageHandler(() => new RefuseCreateUser());
        var cut = await RenderWith("Ann Smith");

        await On(() => Button(cut, "Add New User").Click());
        await On(() => cut.Find("input.nice-input").Change("Carl Brown"));
        await On(() => Button(cut, "Add").Click());

        // Last() demands that the error be the newest message, not just one of them.
        await Eventually(() => Assert.Equal("Error: User name is taken.", Messages.Last()));
        // The check waits for the spinner to go, so loading has ended before the test asserts that
        // no row is selected.
        await Eventually(() => Assert.Empty(cut.FindAll(".spinner-centered")));
        Assert.Empty(cut.FindAll("tr.rz-data-row[aria-selected=true]"));
    }

    /// <summary>Answers the CreateUser mutation with a GraphQL error, as a server that rejects the name.</summary>
    private sealed class RefuseCreateUser : DelegatingHandler
    {
        /// <summary>
        /// It matches the operationName field in the JSON request body. Any other operation is
        /// passed on unchanged.
        /// </summary>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            (await request.Content!.ReadAsStringAsync(cancellationToken)).Contains("\"operationName\":\"CreateUser\"")
                ? new HttpResponseMessage { Content = new StringContent("{\"errors\":[{\"message\":\"User name is taken.\"}]}", System.Text.Encoding.UTF8, "application/json") }
                : await base.SendAsync(request, cancellationToken);
    }

    [Fact]
    public async Task Selecting_a_user_lists_its_current_assets_and_opens_one()
    {
        var ann = await NewUser("Ann Smith");
        var held = await NewAssetFor(ann, "BC-HELD");
        var returned = await NewAssetFor(ann, "BC-RETURNED");
        // Unassigning keeps BC-RETURNED out of Ann's current assets, and the later markup check
        // relies on this.
        await Server.Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = returned, UserId = ann });
        var cut = await RenderWith("Ann Smith");

        await On(() => Row(cut, "Ann Smith").Click());

        await Eventually(() => Row(cut, "BC-HELD"));
        Assert.DoesNotContain("BC-RETURNED", cut.Markup);
        await On(() => Row(cut, "BC-HELD").Click());
        // Opening an asset navigates to /Assets/{id}, and the URI is read from the test
        // NavigationManager.
        Assert.EndsWith($"/Assets/{held}", Services.GetRequiredService<NavigationManager>().Uri);
    }

    [Fact]
    public async Task Deactivating_a_user_makes_it_inactive()
    {
        await NewUser("Ann Smith");
        var cut = await RenderWith("Ann Smith");
        await On(() => Row(cut, "Ann Smith").Click());
        await Eventually(() => Button(cut, "Deactivate User"));

        await On(() => Button(cut, "Deactivate User").Click());

        await Eventually(() => Assert.Contains("Success: Ann Smith has been Deactivated.", Messages));
        Assert.False((await StoredUser("Ann Smith")).IsActive);
    }

    [Fact]
    public async Task A_name_that_is_empty_or_over_30_characters_creates_nothing()
    {
        await NewUser("Ann Smith");
        var cut = await RenderWith("Ann Smith");
        await On(() => Button(cut, "Add New User").Click());

        // Add is pressed first with an empty input and then with 31 characters, one past the 30
        // limit. Each should post the validation message, hence a count of 2.
        await On(() => Button(cut, "Add").Click());
        await On(() => cut.Find("input.nice-input").Change(new string('x', 31)));
        await On(() => Button(cut, "Add").Click());

        Assert.Equal(2, Messages.Count(m => m == "Username must not be empty and cannot exceed 30 characters."));
        // Only the seeded Ann may exist.
        Assert.Single((await Server.Client.GetUsers.ExecuteAsync()).Data!.Users);
    }

    [Fact]
    public async Task Deactivate_is_not_offered_while_the_user_holds_an_asset()
    {
        var ann = await NewUser("Ann Smith");
        await NewAssetFor(ann, "BC-HELD");
        var cut = await RenderWith("Ann Smith");

        await On(() => Row(cut, "Ann Smith").Click());

        await Eventually(() => Row(cut, "BC-HELD"));
        // This checks all buttons directly, because the Button helper's First would throw when no
        // button matches.
        Assert.DoesNotContain(cut.FindAll("button"), b => b.TextContent.Trim() == "Deactivate User");
    }
}
