/*
 * UI tests for the Assets page. Each test first seeds users, assets and usage through the
 * generated client, then renders AssetsPage, drives it with clicks and input changes, and checks
 * both the markup and what the server returns afterwards. Seeding must come before RenderPage,
 * because RenderPage waits until a grid data row exists, so every test that renders seeds at least
 * one asset. Select clicks a row and waits until the details heading names that barcode; after
 * that, Value reads the details inputs by id. Statuses are checked on the page and also on the
 * server, through Stored or the asset's current usage history.
 */
using AngleSharp.Dom;
using Bunit;
using Talvera.AssetManagement.API.Client;
using Talvera.AssetManagement.WebAssembly.Components;
using Talvera.AssetManagement.WebAssembly.Pages;

namespace Talvera.AssetManagement.Tests;

/// <summary>
/// The Assets page's jobs, with AddAsset inside it, rendered with the real client against the API
/// stand-in.
/// </summary>
public class AssetsPageTests : PageContext
{
    private IAssetManagement Client => Server.Client;

    /// <summary>
    /// Returns the id the server gave the new user, taken from the CreateUser result; the
    /// null-forgiving Data assumes the mutation succeeded.
    /// </summary>
    private async Task<int> NewUser(string name) => (await Client.CreateUser.ExecuteAsync(name)).Data!.CreateUser.Id;

    /// <summary>
    /// Every seeded asset is a Lenovo T14 laptop, so a test can check an unedited Brand against
    /// "Lenovo"; only the barcode and the data-bearer flag vary.
    /// </summary>
    private async Task<int> NewAsset(string barcode, bool dataBearer = false) =>
        (await Client.CreateAsset.ExecuteAsync(new CreateAssetInput
        {
            Barcode = barcode, Kind = "Laptop", Brand = "Lenovo", Model = "T14", DataBearer = dataBearer,
        })).Data!.CreateAsset.Id;

    private async Task Assign(int assetId, int userId) =>
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assetId, UserId = userId });

    /// <summary>
    /// Reads the server's copy of an asset by listing all assets and picking the one with this id;
    /// Single throws if that id is absent.
    /// </summary>
    private async Task<IGetAssets_Assets> Stored(int id) => (await Client.GetAssets.ExecuteAsync()).Data!.Assets.Single(a => a.Id == id);

    /// <summary>
    /// A null AssetId renders the page without a route id. The method returns only after a data row
    /// has appeared, so the grid has loaded before any test clicks.
    /// </summary>
    private async Task<IRenderedComponent<AssetsPage>> RenderPage(int? assetId = null)
    {
        var cut = Render<AssetsPage>(p => p.Add(x => x.AssetId, assetId));
        await Eventually(() => Assert.NotEmpty(cut.FindAll("tr.rz-data-row")));
        return cut;
    }

    private async Task Select(IRenderedComponent<AssetsPage> cut, string barcode)
    {
        await On(() => Row(cut, barcode).Click());
        await Eventually(() => Assert.Equal($"Details for Asset with Barcode: {barcode}", cut.Find(".sub-heading-box h5").TextContent.Trim()));
    }

    /// <summary>
    /// Reads the value attribute of the input with that id inside the details panel; Find throws
    /// when the panel is not rendered.
    /// </summary>
    private static string? Value(IRenderedComponent<AssetsPage> cut, string id) => cut.Find($".asset-details-container #{id}").GetAttribute("value");

    /// <summary>
    /// Status buttons are found by their label attribute, which uses the same text as the status,
    /// such as Returned or InStock.
    /// </summary>
    private static IElement StatusButton(IRenderedComponent<AssetsPage> cut, string label) => cut.Find($"button[label={label}]");

    [Fact]
    public async Task Grid_lists_the_assets_ten_a_page()
    {
        var ann = await NewUser("Ann Smith");
        // Creates twelve assets, BC-01 to BC-12, so a page of ten leaves two of them off the first
        // page.
        for (var i = 1; i <= 12; i++)
        {
            await NewAsset($"BC-{i:00}");
        }
        // The test takes id 1 to be BC-01, the first asset created here. Assigning it gives that
        // row a status and a date to show.
        await Assign(1, ann);

        var cut = await RenderPage();

        Assert.Equal(10, cut.FindAll("tr.rz-data-row").Count);
        // The cells of BC-01's row in column order: barcode, kind, brand, model and status,
        // followed by a date and time in cells[5].
        var cells = Row(cut, "BC-01").QuerySelectorAll("td").Select(td => td.TextContent.Trim()).ToList();
        Assert.Equal(["BC-01", "Laptop", "Lenovo", "T14", "Active"], cells.Take(5));
        // The pattern requires two-digit day and month fields, a four-digit year, an hour of one
        // or more digits and two-digit minutes.
        Assert.Matches(@"^\d\d/\d\d/\d{4} \d+:\d\d$", cells[5]);
    }

    [Fact]
    public async Task Selecting_a_row_fills_the_details()
    {
        var ann = await NewUser("Ann Smith");
        await Assign(await NewAsset("BC-1"), ann);
        var cut = await RenderPage();

        await Select(cut, "BC-1");

        // After assignment, the details show the kind, the Active status and the user's name
        // rather than the user's id.
        Assert.Equal(("Laptop", "Active", "Ann Smith"), (Value(cut, "Kind"), Value(cut, "Status"), Value(cut, "CurrentUser")));
        // LastMutation is only required to be non-empty, not to hold a particular value.
        Assert.NotEmpty(Value(cut, "LastMutation")!);
    }

    [Fact]
    public async Task Update_stores_the_edits()
    {
        var id = await NewAsset("BC-1");
        var cut = await RenderPage();
        await Select(cut, "BC-1");

        // ActabyteID and Kind are required by the API's UpdateAssetInput.
        await On(() => Button(cut, "Update Asset").Click());
        await Eventually(() => Assert.Contains("Error: ActabyteID and Kind are required.", Messages));
        await On(() => cut.Find(".asset-details-container #ActabyteID").Change("A-1"));
        await On(() => cut.Find(".asset-details-container #Brand").Change("Dell"));
        await On(() => cut.Find(".asset-details-container #Location").Change("Utrecht"));
        await On(() => Button(cut, "Update Asset").Click());

        // The expected message ends with a space, so Contains has to match the whole string,
        // including that space.
        await Eventually(() => Assert.Contains("Success: Asset with barcode BC-1 has been updated. ", Messages));
        // The edits are checked in three places: on the server, in the details input, and in the
        // grid row, which shows the grid was refreshed after the update.
        var stored = await Stored(id);
        Assert.Equal(("A-1", "Dell", "Utrecht", "Laptop"), (stored.ActabyteID, stored.Brand, stored.Location, stored.Kind));
        Assert.Equal("Dell", Value(cut, "Brand"));
        Assert.Contains("Dell", Row(cut, "BC-1").TextContent);
    }

    [Fact]
    public async Task Assign_gives_the_asset_to_the_picked_user()
    {
        await NewUser("Ann Smith");
        var id = await NewAsset("BC-1");
        var cut = await RenderPage();
        await Select(cut, "BC-1");

        await On(() => Button(cut, "Assign").Click());
        // Clicking Assign before any user is picked must end in an error, which is checked on the
        // newest message.
        await Eventually(() => Assert.StartsWith("Error: ", Messages.Last()));
        // The user is picked from the dropdown item whose aria-label is the user's name.
        await On(() => cut.Find("li.rz-dropdown-item[aria-label='Ann Smith']").Click());
        await On(() => Button(cut, "Assign").Click());

        await Eventually(() => Assert.Equal(("Active", "Ann Smith"), (Value(cut, "Status"), Value(cut, "CurrentUser"))));
        Assert.Equal(Statusses.Active, (await Stored(id)).CurrentUsageHistory!.Status);
        Assert.Contains("Success: Asset with barcode BC-1 has been assigned to Ann Smith", Messages);
    }

    /// <summary>
    /// Shared body of the four status-button tests. It selects the asset, clicks the button, and
    /// expects the new status on the page, no current user, and the same status stored on the
    /// server. It reads Stored(1), so the caller's asset must be the first one created in the test.
    /// </summary>
    private async Task ClickAndExpect(string barcode, string button, string status)
    {
        var cut = await RenderPage();
        await Select(cut, barcode);

        await On(() => StatusButton(cut, button).Click());

        await Eventually(() => Assert.Equal(status, Value(cut, "Status")));
        Assert.Equal("No user assigned", Value(cut, "CurrentUser"));
        // Enum.Parse turns the status text into Statusses, so the text must match a member name
        // exactly, for example InStock.
        Assert.Equal(Enum.Parse<Statusses>(status), (await Stored(1)).CurrentUsageHistory!.Status);
    }

    [Fact]
    public async Task Returned_unassigns_the_current_user()
    {
        // An Active asset with a user is the starting state for the Returned click.
        await Assign(await NewAsset("BC-1"), await NewUser("Ann Smith"));

        await ClickAndExpect("BC-1", "Returned", "Returned");
    }

    [Fact]
    public async Task Erased_erases_a_returned_data_bearer()
    {
        var ann = await NewUser("Ann Smith");
        var id = await NewAsset("BC-1", dataBearer: true);
        await Assign(id, ann);
        // Unassigning through the client makes the data-bearing asset Returned before the page
        // loads; Erased is clicked from that state.
        await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = id, UserId = ann });

        await ClickAndExpect("BC-1", "Erased", "Erased");
    }

    [Fact]
    public async Task In_stock_puts_an_erased_asset_in_stock()
    {
        var id = await NewAsset("BC-1", dataBearer: true);
        // A data-bearing asset with no usage is set to Erased through the client, and InStock is
        // then clicked from that state.
        await Client.SetAssetStatusToErased.ExecuteAsync(new SetAssetToErasedInput { Id = id });

        await ClickAndExpect("BC-1", "InStock", "InStock");
    }

    [Fact]
    public async Task Deleted_deletes_an_asset_in_stock()
    {
        var id = await NewAsset("BC-1");
        // Deleted is clicked from an asset that was set to InStock through the client.
        await Client.SetAssetStatusToInStock.ExecuteAsync(new SetAssetToInStockInput { Id = id });

        await ClickAndExpect("BC-1", "Deleted", "Deleted");
    }

    [Fact]
    public async Task Add_new_asset_creates_it_and_selects_it_on_its_page()
    {
        // Ten assets fill the first grid page, so the new asset does not fit on that page of ten.
        for (var i = 1; i <= 10; i++)
        {
            await NewAsset($"BC-{i:00}");
        }
        var cut = await RenderPage();
        await Select(cut, "BC-01");

        await On(() => Button(cut, "Add New Asset").Click());
        // Opening the add form hides the details panel of the asset that was selected.
        Assert.Empty(cut.FindAll(".asset-details-container"));
        await On(() => cut.Find(".asset-input-container #Barcode").Change("BC-NEW"));
        await On(() => cut.Find(".asset-input-container #Kind").Change("Phone"));
        // Change(true) ticks the DataBearer checkbox, which is later checked as DataBearer true on
        // the stored asset.
        await On(() => cut.Find(".asset-input-container #DataBearer").Change(true));
        await On(() => Button(cut, "Add").Click());

        await Eventually(() => Assert.Contains("Asset 'BC-NEW' added successfully.", Messages));
        var stored = (await Client.GetAssets.ExecuteAsync()).Data!.Assets.Single(a => a.Barcode == "BC-NEW");
        Assert.Equal(("Phone", true), (stored.Kind, stored.DataBearer));
        // The new row must be rendered and marked selected, which means the grid has to show the
        // page that holds it.
        await Eventually(() => Assert.Equal("true", Row(cut, "BC-NEW").GetAttribute("aria-selected")));
        Assert.Equal("Phone", Value(cut, "Kind"));
    }

    [Fact]
    public async Task The_route_id_preselects_that_asset()
    {
        await NewAsset("BC-1");
        var id = await NewAsset("BC-2");

        var cut = await RenderPage(id);

        // With BC-2's id as the route parameter, its details open without any click.
        await Eventually(() => Assert.Equal("Details for Asset with Barcode: BC-2", cut.Find(".sub-heading-box h5").TextContent.Trim()));
        Assert.Equal("Laptop", Value(cut, "Kind"));
        // An id with no asset behind it (99, when only two exist) renders the grid but leaves out
        // the details panel.
        var unknown = await RenderPage(99);
        Assert.Empty(unknown.FindAll(".asset-details-container"));
    }

    [Fact]
    public void Spinner_renders_only_while_visible()
    {
        // IsVisible false must render no markup at all, not a hidden spinner element.
        Assert.NotEmpty(Render<Spinner>(p => p.Add(x => x.IsVisible, true)).FindAll(".spinner"));
        Assert.Empty(Render<Spinner>(p => p.Add(x => x.IsVisible, false)).Markup);
    }

    /// <summary>
    /// Which status buttons carry the disabled class, in the order Returned, Erased, InStock,
    /// Deleted, for each state the asset can be in.
    /// </summary>
    [Theory]
    [InlineData("none", "0010")]
    [InlineData("NullStatus", "0010")]
    [InlineData("Active", "0111")]
    [InlineData("Returned", "1011")]
    [InlineData("ReturnedNoDataBearer", "1101")]
    [InlineData("Erased", "1101")]
    [InlineData("InStock", "1110")]
    public async Task Status_buttons_follow_the_status_rules(string state, string disabled)
    {
        var ann = await NewUser("Ann Smith");
        // Every state except ReturnedNoDataBearer uses a data-bearing asset. That difference alone
        // separates Returned (only Erased enabled, 1011) from ReturnedNoDataBearer (only InStock
        // enabled, 1101).
        var id = await NewAsset("BC-1", dataBearer: state != "ReturnedNoDataBearer");
        // Every state except none starts from an assignment, so the asset is Active before any
        // further step.
        if (state != "none")
        {
            await Assign(id, ann);
        }
        if (state.StartsWith("Returned"))
        {
            await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = id, UserId = ann });
        }
        if (state == "Erased")
        {
            await Client.SetAssetStatusToErased.ExecuteAsync(new SetAssetToErasedInput { Id = id });
        }
        if (state == "InStock")
        {
            await Client.SetAssetStatusToInStock.ExecuteAsync(new SetAssetToInStockInput { Id = id });
        }
        if (state == "NullStatus")
        {
            // NullStatus appends a usage row with only AssetId and Date set, leaving its Status
            // unset. The lambda returns 0 because Locked is given a value-returning function here.
            // The expected pattern is the same as for none.
            Server.Store.Locked(() => { Server.Store.Usage.Add(new AssetManagementServer.UsageHistory { AssetId = id, Date = DateTime.UtcNow }); return 0; });
        }
        var cut = await RenderPage();

        await Select(cut, "BC-1");

        // Builds one character per button, in the fixed order, with '1' for disabled. For example,
        // 0111 for Active means only Returned can be clicked.
        var actual = string.Concat(new[] { "Returned", "Erased", "InStock", "Deleted" }
            .Select(label => StatusButton(cut, label).ClassList.Contains("disabled") ? '1' : '0'));
        Assert.Equal(disabled, actual);
    }

    [Fact]
    public async Task Cancel_sends_nothing()
    {
        var id = await NewAsset("BC-1");
        var cut = await RenderPage();
        await Select(cut, "BC-1");
        // Every confirm call from the page, whatever its arguments, is answered false, so the
        // update is declined.
        JSInterop.Setup<bool>("confirm", _ => true).SetResult(false);

        await On(() => cut.Find(".asset-details-container #Brand").Change("Dell"));
        await On(() => Button(cut, "Update Asset").Click());
        await On(() => Button(cut, "Add New Asset").Click());
        await On(() => Button(cut, "Cancel").Click());

        // Declining the confirm leaves a cancel message and keeps the server's Brand at the seeded
        // Lenovo. The later Cancel click must close the add form.
        await Eventually(() => Assert.Contains("Cancelled updating Asset with barcode BC-1.", Messages));
        Assert.Equal("Lenovo", (await Stored(id)).Brand);
        Assert.Empty(cut.FindAll(".asset-input-container"));
    }

    [Fact]
    public async Task A_server_error_reaches_the_message_and_clears_the_spinner()
    {
        var ann = await NewUser("Ann Smith");
        var id = await NewAsset("BC-1");
        await Assign(id, ann);
        var cut = await RenderPage();
        await Select(cut, "BC-1");
        // The asset is unassigned behind the page's back. The page still shows it as Active and
        // lets Returned be clicked, but this second unassign is rejected by the server.
        await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = id, UserId = ann });

        await On(() => StatusButton(cut, "Returned").Click());

        await Eventually(() => Assert.StartsWith("Error: ", Messages.Last()));
        // The server's error text names ACTIVE, as the same unassign failure does in the client
        // tests.
        Assert.Contains("ACTIVE", Messages.Last());
        // The spinner must be gone after the failure, so an error path that leaves it showing
        // fails here.
        await Eventually(() => Assert.Empty(cut.FindAll(".spinner")));
    }
}
