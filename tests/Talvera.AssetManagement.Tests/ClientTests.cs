using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using Talvera.AssetManagement.API.Client;

namespace Talvera.AssetManagement.Tests;

/// <summary>
/// The client's 13 operations through the real client, against the API stand-in.
/// </summary>
public class ClientTests : IAsyncLifetime
{
    /// <summary>
    /// Assigned in InitializeAsync, which xUnit calls before the test body runs; null! only covers
    /// the time before that call.
    /// </summary>
    private ServerHost _server = null!;

    private IAssetManagement Client => _server.Client;

    public async Task InitializeAsync() => _server = await ServerHost.StartAsync();

    public async Task DisposeAsync() => await _server.DisposeAsync();

    private async Task<int> NewUser(string name) => (await Client.CreateUser.ExecuteAsync(name)).Data!.CreateUser.Id;

    /// <summary>
    /// Only Barcode, Kind and DataBearer are set, so the other asset fields are left unset.
    /// </summary>
    private async Task<int> NewAsset(string barcode, bool dataBearer = false) =>
        (await Client.CreateAsset.ExecuteAsync(new CreateAssetInput { Barcode = barcode, Kind = "Laptop", DataBearer = dataBearer })).Data!.CreateAsset.Id;

    /// <summary>
    /// Reads an asset back from the full GetAssets list; Single throws if the id is missing or
    /// appears twice.
    /// </summary>
    private async Task<IGetAssets_Assets> Asset(int id) => (await Client.GetAssets.ExecuteAsync()).Data!.Assets.Single(a => a.Id == id);

    [Fact]
    public async Task GetUsers_lists_the_users()
    {
        await NewUser("Ann Smith");
        await NewUser("Bob Jones");

        var result = await Client.GetUsers.ExecuteAsync();

        Assert.False(result.IsErrorResult());
        // Users are expected in creation order, and each new user is expected to be active.
        Assert.Equal(["Ann Smith", "Bob Jones"], result.Data!.Users.Select(u => u.UserName));
        Assert.All(result.Data.Users, u => Assert.True(u.IsActive));
    }

    [Fact]
    public async Task CreateUser_returns_the_new_active_user()
    {
        var result = await Client.CreateUser.ExecuteAsync("Ann Smith");

        Assert.Equal("Ann Smith", result.Data!.CreateUser.UserName);
        Assert.True(result.Data.CreateUser.IsActive);
        // The id is only required to be positive, not a particular value.
        Assert.True(result.Data.CreateUser.Id > 0);
    }

    [Fact]
    public async Task DeactivateUser_makes_the_user_inactive()
    {
        var id = await NewUser("Ann Smith");

        var result = await Client.DeactivateUser.ExecuteAsync(new DeactivateUserInput { Id = id });

        Assert.Equal(id, result.Data!.DeactivateUser.Id);
        // Single holds because this test created only one user.
        var user = (await Client.GetUsers.ExecuteAsync()).Data!.Users.Single();
        Assert.False(user.IsActive);
    }

    [Fact]
    public async Task GetAssets_lists_assets_with_their_current_usage()
    {
        var userId = await NewUser("Ann Smith");
        var assigned = await NewAsset("BC-1");
        await NewAsset("BC-2");
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assigned, UserId = userId });

        var assets = (await Client.GetAssets.ExecuteAsync()).Data!.Assets;

        // The asset that was never assigned has no current usage at all, so CurrentUsageHistory is
        // null rather than holding an empty status.
        Assert.Equal(["BC-1", "BC-2"], assets.Select(a => a.Barcode));
        Assert.Equal(Statusses.Active, assets[0].CurrentUsageHistory!.Status);
        Assert.Equal(userId, assets[0].CurrentUsageHistory!.UserId);
        Assert.NotNull(assets[0].CurrentUsageHistory!.Date);
        Assert.Null(assets[1].CurrentUsageHistory);
    }

    [Fact]
    public async Task CreateAsset_returns_the_stored_fields()
    {
        var input = new CreateAssetInput
        {
            Barcode = "BC-7", Kind = "Phone", Brand = "Fairphone", Model = "5", AdminRights = "none",
            DataBearer = true, HandOverDocument = true, Comments = "new",
        };

        var asset = (await Client.CreateAsset.ExecuteAsync(input)).Data!.CreateAsset;

        Assert.Equal(("BC-7", "Phone", "Fairphone", "5", "none", "new"), (asset.Barcode, asset.Kind, asset.Brand, asset.Model, asset.AdminRights, asset.Comments));
        Assert.True(asset.DataBearer);
        Assert.True(asset.HandOverDocument);
    }

    [Fact]
    public async Task UpdateAsset_stores_the_given_fields()
    {
        var id = await NewAsset("BC-1");

        // Brand is passed as null and Barcode is not passed at all; the result must still report
        // the barcode set at creation.
        var result = await Client.UpdateAsset.ExecuteAsync(new UpdateAssetInput
        {
            Id = id, ActabyteID = "A-9", Kind = "Tablet", Location = "Utrecht", Brand = null,
        });

        Assert.Equal(("BC-1", "A-9", "Tablet", "Utrecht"), (result.Data!.UpdateAsset.Barcode, result.Data.UpdateAsset.ActabyteID, result.Data.UpdateAsset.Kind, result.Data.UpdateAsset.Location));
        var stored = await Asset(id);
        // The stored copy is read again through GetAssets, so this checks what the server kept,
        // not just what the mutation returned.
        Assert.Equal(("A-9", "Tablet", "Utrecht"), (stored.ActabyteID, stored.Kind, stored.Location));
    }

    [Fact]
    public async Task AssignAssetToUser_makes_the_asset_active_for_the_user()
    {
        var userId = await NewUser("Ann Smith");
        var assetId = await NewAsset("BC-1");

        var result = await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assetId, UserId = userId });

        Assert.Equal(assetId, result.Data!.AssignAssetToUser.Id);
        var current = (await Asset(assetId)).CurrentUsageHistory!;
        // Assigning makes the asset's current usage Active for that user.
        Assert.Equal((Statusses.Active, userId), (current.Status, current.UserId));
    }

    [Fact]
    public async Task UnassignAssetFromUser_returns_the_asset()
    {
        var userId = await NewUser("Ann Smith");
        var assetId = await NewAsset("BC-1");
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assetId, UserId = userId });

        var result = await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = assetId, UserId = userId });

        Assert.Equal(assetId, result.Data!.UnassignAssetFromUser.Id);
        // Unassigning changes the asset's current status to Returned.
        Assert.Equal(Statusses.Returned, (await Asset(assetId)).CurrentUsageHistory!.Status);
    }

    [Fact]
    public async Task SetAssetStatusToErased_sets_erased()
    {
        // No assignment is made first: a data-bearing asset with no usage history is expected to
        // go straight to Erased.
        var assetId = await NewAsset("BC-1", dataBearer: true);

        var result = await Client.SetAssetStatusToErased.ExecuteAsync(new SetAssetToErasedInput { Id = assetId });

        Assert.Equal(assetId, result.Data!.SetAssetStatusToErased.Id);
        Assert.Equal(Statusses.Erased, (await Asset(assetId)).CurrentUsageHistory!.Status);
    }

    [Fact]
    public async Task SetAssetStatusToInStock_sets_in_stock()
    {
        // This test also starts from an asset with no usage history.
        var assetId = await NewAsset("BC-1");

        var result = await Client.SetAssetStatusToInStock.ExecuteAsync(new SetAssetToInStockInput { Id = assetId });

        Assert.Equal(assetId, result.Data!.SetAssetStatusToInStock.Id);
        Assert.Equal(Statusses.InStock, (await Asset(assetId)).CurrentUsageHistory!.Status);
    }

    [Fact]
    public async Task DeleteAsset_sets_deleted()
    {
        var assetId = await NewAsset("BC-1");

        var result = await Client.DeleteAsset.ExecuteAsync(new DeleteAssetInput { Id = assetId });

        Assert.Equal(assetId, result.Data!.DeleteAsset.Id);
        // Deleting does not remove the asset: GetAssets still lists it, with Deleted as its
        // current status.
        Assert.Equal(Statusses.Deleted, (await Asset(assetId)).CurrentUsageHistory!.Status);
    }

    [Fact]
    public async Task GetAssetsForUser_lists_the_users_usage_with_assets()
    {
        var userId = await NewUser("Ann Smith");
        var assetId = await NewAsset("BC-1");
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = assetId, UserId = userId });

        var user = (await Client.GetAssetsForUser.ExecuteAsync(userId)).Data!.Users.Single();

        Assert.Equal("Ann Smith", user.UserName);
        // Exactly one usage entry is expected, and the nested asset's own UsageHistories must also
        // hold one entry, since the asset was assigned once.
        var usage = Assert.Single(user.UsageHistories);
        Assert.Equal((userId, Statusses.Active, "BC-1"), (usage.UserId, usage.Status, usage.Asset.Barcode));
        Assert.NotNull(usage.Date);
        Assert.Equal(Statusses.Active, usage.Asset.CurrentUsageHistory!.Status);
        Assert.Single(usage.Asset.UsageHistories);
    }

    [Fact]
    public async Task GetAssetsForUserWithStatus_filters_on_user_and_status()
    {
        var userId = await NewUser("Ann Smith");
        var returned = await NewAsset("BC-1");
        var active = await NewAsset("BC-2");
        // BC-1 goes from Active to Returned while BC-2 stays Active, so filtering on Returned must
        // leave only BC-1's entry.
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = returned, UserId = userId });
        await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = returned, UserId = userId });
        await Client.AssignAssetToUser.ExecuteAsync(new AssignAssetToUserInput { AssetId = active, UserId = userId });

        var usage = (await Client.GetAssetsForUserWithStatus.ExecuteAsync(userId, Statusses.Returned)).Data!.Usage;

        var entry = Assert.Single(usage);
        Assert.Equal((returned, "BC-1"), (entry.AssetId, entry.Asset.Barcode));
        Assert.NotNull(entry.Date);
    }

    [Fact]
    public async Task Failures_become_error_results()
    {
        // An id that matches no asset gives an error result with exactly one error, whose message
        // names the id.
        var unknown = await Client.SetAssetStatusToErased.ExecuteAsync(new SetAssetToErasedInput { Id = 99 });
        Assert.True(unknown.IsErrorResult());
        Assert.Contains("99", Assert.Single(unknown.Errors).Message);

        var userId = await NewUser("Ann Smith");
        var assetId = await NewAsset("BC-1");
        // Unassigning an asset that was never assigned fails, with ACTIVE in the message.
        var notHeld = await Client.UnassignAssetFromUser.ExecuteAsync(new UnassignAssetFromUserInput { AssetId = assetId, UserId = userId });
        Assert.True(notHeld.IsErrorResult());
        Assert.Contains("ACTIVE", notHeld.Errors[0].Message);

        // Port 9 on the loopback address normally has nothing listening, so the request fails at
        // the transport. The failure comes back as an error result with null Data rather than as
        // an exception.
        using var nowhere = ServerHost.ClientServices("http://127.0.0.1:9/graphql");
        var offline = await nowhere.GetRequiredService<IAssetManagement>().GetUsers.ExecuteAsync();
        Assert.True(offline.IsErrorResult());
        Assert.Null(offline.Data);
        Assert.False(string.IsNullOrEmpty(offline.Errors[0].Message));
    }

    [Fact]
    public async Task Watch_emits_the_operations_result()
    {
        await NewUser("Ann Smith");
        var emitted = new TaskCompletionSource<IOperationResult<IGetUsersResult>>();

        // TrySetResult keeps the first emitted result and ignores any later ones, so the observer
        // may safely be called more than once.
        using var subscription = Client.GetUsers.Watch().Subscribe(new Observer<IOperationResult<IGetUsersResult>>(r => emitted.TrySetResult(r)));

        // The ten-second WaitAsync makes a watch that never emits fail with a timeout instead of
        // hanging.
        var result = await emitted.Task.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal("Ann Smith", result.Data!.Users.Single().UserName);
    }

    /// <summary>
    /// Adapts a delegate to IObserver. Errors and completion are ignored, so a failing watch shows
    /// up only as the timeout above.
    /// </summary>
    private sealed class Observer<T>(Action<T> onNext) : IObserver<T>
    {
        public void OnNext(T value) => onNext(value);
        public void OnError(Exception error) { }
        public void OnCompleted() { }
    }
}
