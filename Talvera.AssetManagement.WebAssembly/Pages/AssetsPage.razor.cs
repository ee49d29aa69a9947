/*
 * Drives an asset-management page that loads users and assets through a StrawberryShake GraphQL
 * client and shows the assets in a Radzen data grid, where they can be edited, assigned, returned,
 * stocked, erased, deleted or created. A row can become selected by a click, by the route's
 * AssetId on first load, or after a mutation. Each time, it is copied into SelectedAsset, its
 * fields fill the shared UpdateAssetInput form model, and CurrentUser is resolved against the
 * cached Users list. Each action handler asks for a browser confirm, sets isLoading around the
 * mutation and reports through the JavaScript function updateMessageContainer. It then refetches
 * assets and reselects the row so the form reflects server state, while the ShouldDisable methods
 * derive button states from the selected asset's current usage status.
 */
using Talvera.AssetManagement.API.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using Radzen.Blazor.Rendering;
using System;
using StrawberryShake;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talvera.AssetManagement.WebAssembly.Components;


namespace Talvera.AssetManagement.WebAssembly.Pages;

[Route($"/Assets/{{{nameof(AssetId)}:int?}}")]
public partial class AssetsPage : ComponentBase
{
    /// <summary>
    /// Grid instance that rows are paged to and selected on; it is null until assigned, which is
    /// why ClearSelectedAsset and ReselectAssetInGrid check it before use.
    /// </summary>
    private RadzenDataGrid<IGetAssets_Assets>? AssetGrid;

    [Inject]
    private IAssetManagement Client { get; set; } = default!;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    /// <summary>
    /// Edit form model; OnInitializedAsync and OnRowSelect overwrite its properties in place, but
    /// RefreshSelectedAsset replaces it with a new instance.
    /// </summary>
    private UpdateAssetInput UpdateAssetInput { get; set; } = new UpdateAssetInput();

    /// <summary>
    /// True while a server call runs; every error branch resets it before returning so the page
    /// does not stay in the loading state.
    /// </summary>
    private bool isLoading;
    private bool showAddAssetSection;

    [Parameter]
    public int? AssetId { get; set; }

    public IGetAssets_Assets? SelectedAsset { get; set; }

    public IReadOnlyList<IGetAssets_Assets>? Assets { get; set; }

    public IReadOnlyList<IGetUsers_Users>? Users { get; set; }

    public IReadOnlyList<IGetUsers_Users>? ActiveUsers { get; set; }

    /// <summary>
    /// Display name of the asset's active user; it falls back to "No user assigned" with
    /// CurrentUserId 0 whenever no loaded user matches an Active usage history.
    /// </summary>
    public string CurrentUser { get; set; } = "No user assigned";

    public int CurrentUserId { get; set; }

    /// <summary>
    /// User chosen for assignment; it is only read for the confirm and success texts and is cleared
    /// after a successful assignment.
    /// </summary>
    public IGetUsers_Users_User? SelectedUser { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {
        isLoading = true;

        // Users are loaded before assets and both are awaited in turn, so the CurrentUser lookup
        // below already has the users list.
        await FetchUsers();
        await FetchAssets();

        await base.OnInitializedAsync();
        isLoading = false;
        // A null AssetId compares as false, so a bare /Assets skips preselection; an id with no
        // matching asset leaves SelectedAsset null and CurrentUser at its default.
        if (AssetId > 0)
        {
            SelectedAsset = Assets?.FirstOrDefault(a => a.Id == AssetId);
            // A user counts only while the usage status is Active. Example: for /Assets/7 with
            // history UserId 3 and status Active, CurrentUser becomes user 3's name and
            // CurrentUserId 3, but with status Returned it stays "No user assigned".
            var user = Users?.FirstOrDefault(u => u.Id == SelectedAsset?.CurrentUsageHistory?.UserId
                                                    && SelectedAsset?.CurrentUsageHistory?.Status == Statusses.Active);
            CurrentUser = user?.UserName ?? "No user assigned";
            CurrentUserId = user?.Id ?? 0;

            if (SelectedAsset != null)
            {
                UpdateAssetInput.Id = SelectedAsset.Id;
                UpdateAssetInput.ActabyteID = SelectedAsset.ActabyteID;
                UpdateAssetInput.Owner = SelectedAsset.Owner;
                UpdateAssetInput.Location = SelectedAsset.Location;
                UpdateAssetInput.Kind = SelectedAsset.Kind;
                UpdateAssetInput.Brand = SelectedAsset.Brand;
                UpdateAssetInput.Model = SelectedAsset.Model;
                UpdateAssetInput.SerialNumber = SelectedAsset.SerialNumber;
                UpdateAssetInput.ImeiNumber = SelectedAsset.ImeiNumber;
                UpdateAssetInput.MobileNumber = SelectedAsset.MobileNumber;
                UpdateAssetInput.SimcardNumber = SelectedAsset.SimcardNumber;
                UpdateAssetInput.PukCode = SelectedAsset.PukCode;
                UpdateAssetInput.LicenseplateNumber = SelectedAsset.LicenseplateNumber;
                UpdateAssetInput.Environment = SelectedAsset.Environment;
                UpdateAssetInput.AdminRights = SelectedAsset.AdminRights;
                UpdateAssetInput.Comments = SelectedAsset.Comments;

                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Opening the add section first clears any selection so no asset stays selected while adding;
    /// closing it leaves the selection untouched.
    /// </summary>
    private void ToggleAddAssetSection()
    {
        if (!showAddAssetSection)
        {
            // Verwijder de SelectedAsset en de selectie in de grid
            ClearSelectedAsset();
        }

        // Schakel de zichtbaarheid van de sectie om
        showAddAssetSection = !showAddAssetSection;
        StateHasChanged(); // Vernieuw de UI
    }

    private void ClearSelectedAsset()
    {
        SelectedAsset = null; // Verwijder de geselecteerde asset

        // Haal de selectie weg in de RadzenGrid
        AssetGrid?.SelectRow(null);
    }

    /// <summary>
    /// Called when a grid row is selected; it loads that asset into the edit form and resolves its
    /// active user the same way OnInitializedAsync does.
    /// </summary>
    public void OnRowSelect(IGetAssets_Assets asset)
    {
        // Re-selecting the current row returns early, so edits typed into UpdateAssetInput are not
        // overwritten by the stored values.
        if (SelectedAsset != null && SelectedAsset.Id == asset.Id)
        {
            return; // Skip als de geselecteerde Asset hetzelfde is
        }
        SelectedAsset = asset;

        // Selecting a row closes the add section, the reverse of ToggleAddAssetSection clearing
        // the selection when it opens.
        if (showAddAssetSection)
        {
            showAddAssetSection = false; // Sluit het toevoegingsscherm wanneer een asset wordt geselecteerd
        }

        var user = Users?.FirstOrDefault(u => u.Id == SelectedAsset?.CurrentUsageHistory?.UserId
                                                && SelectedAsset?.CurrentUsageHistory?.Status == Statusses.Active);
        CurrentUser = user?.UserName ?? "No user assigned";
        CurrentUserId = user?.Id ?? 0;

        UpdateAssetInput.Id = asset.Id;
        UpdateAssetInput.ActabyteID = asset.ActabyteID;
        UpdateAssetInput.Owner = asset.Owner;
        UpdateAssetInput.Location = asset.Location;
        UpdateAssetInput.Kind = asset.Kind;
        UpdateAssetInput.Brand = asset.Brand;
        UpdateAssetInput.Model = asset.Model;
        UpdateAssetInput.SerialNumber = asset.SerialNumber;
        UpdateAssetInput.ImeiNumber = asset.ImeiNumber;
        UpdateAssetInput.MobileNumber = asset.MobileNumber;
        UpdateAssetInput.SimcardNumber = asset.SimcardNumber;
        UpdateAssetInput.PukCode = asset.PukCode;
        UpdateAssetInput.LicenseplateNumber = asset.LicenseplateNumber;
        UpdateAssetInput.Environment = asset.Environment;
        UpdateAssetInput.AdminRights = asset.AdminRights;
        UpdateAssetInput.Comments = asset.Comments;

        StateHasChanged();

    }
    /// <summary>
    /// A null response leaves Users and ActiveUsers null; "is true" keeps only users whose IsActive
    /// is true, dropping both false and null.
    /// </summary>
    private async Task FetchUsers()
    {
        var result = await Client.GetUsers.ExecuteAsync();
        Users = result?.Data?.Users;

        ActiveUsers = Users?
            .Where(u => u.IsActive is true)
            .ToList()
            .AsReadOnly();
    }

    private async Task FetchAssets()
    {
        isLoading = true;

        // When the response carries no data, Assets becomes null and later lookups by id return
        // nothing.
        var result = await Client.GetAssets.ExecuteAsync();
        Assets = result?.Data?.Assets;


        isLoading = false;
        StateHasChanged();
    }

    private async Task HandleUpdateAssetButtonClick()
    {
        // The id is captured before any await so the lookup after the refetch still targets the
        // asset the user confirmed.
        var updatedAssetId = SelectedAsset?.Id;
        // "confirm" is the browser's window.confirm, which yields true only when the dialog is
        // accepted; on cancel no server call is made.
        var confirmed = await JSRuntime.InvokeAsync<bool>(
        "confirm", $"Are you sure you want to update asset with barcode {SelectedAsset?.Barcode} ?");

        if (confirmed)
        {
            // ActabyteID and Kind are required by the API's UpdateAssetInput, and the client throws
            // rather than send them as null, so an asset stored without them is refused here.
            if (UpdateAssetInput.ActabyteID is null || UpdateAssetInput.Kind is null)
            {
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", "Error: ActabyteID and Kind are required.");
                return;
            }
            isLoading = true;

            StateHasChanged();
            // The current contents of UpdateAssetInput are sent, including any edits bound to it
            // since the row was selected.
            var result = await Client.UpdateAsset.ExecuteAsync(UpdateAssetInput);

            if (result.IsErrorResult())
            {
                isLoading = false;
                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }

            // Order matters: the list is refetched first, then the row is paged to and selected,
            // then RefreshSelectedAsset rebuilds the form from the fresh data, and finally the row
            // is selected again using the new object matched by the captured id.
            await FetchAssets();
            await ReselectAssetInGrid(SelectedAsset.Id);
            await RefreshSelectedAsset();
            var updatedAsset = Assets?.FirstOrDefault(a => a.Id == updatedAssetId);
            if (updatedAsset != null)
            {
                await AssetGrid.SelectRow(updatedAsset); 
            }

            isLoading = false;
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been updated. ");
        }
        else
        {
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled updating Asset with barcode {SelectedAsset?.Barcode}.");
        }
    }

    /// <summary>
    /// Sets the selected asset's status to Erased after confirmation, then refetches and reselects
    /// it the same way the update handler does.
    /// </summary>
    private async Task HandleEraseAssetButtonClick()
    {
        var inputId = SelectedAsset?.Id;
        // With no selection, GetValueOrDefault makes the Id 0, and that value is what gets sent.
        var eraseInput = new SetAssetToErasedInput { Id = inputId.GetValueOrDefault() };

        var confirmed = await JSRuntime.InvokeAsync<bool>(
        "confirm", $"Are you sure you want to set asset with barcode {SelectedAsset?.Barcode} to status 'Erased' ?");

        if (confirmed)
        {
            isLoading = true;

            StateHasChanged();
            var result = await Client.SetAssetStatusToErased.ExecuteAsync(eraseInput);

            if (result.IsErrorResult())
            {
                isLoading = false;
                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }
            await FetchAssets();
            await RefreshSelectedAsset();
            await ReselectAssetInGrid(SelectedAsset.Id);

            // Matches by the id captured before the mutation, because the list items were replaced
            // by FetchAssets.
            var updatedAsset = Assets?.FirstOrDefault(a => a.Id == inputId);
            if (updatedAsset != null)
            {
                await AssetGrid.SelectRow(updatedAsset); 
            }

            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been set to status 'Erased'.");
            isLoading = false;
            StateHasChanged();
        }
        else
        {
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled setting status of asset with barcode {SelectedAsset?.Barcode} to 'Erased'.");
        }
    }

    /// <summary>
    /// Sets the selected asset's status to Deleted through DeleteAsset and reselects it afterwards
    /// by the id captured at the start.
    /// </summary>
    private async Task HandleDeleteAssetButtonClick()
    {
        var inputId = SelectedAsset?.Id;
        // As in the erase handler, a missing selection yields Id 0.
        var deleteInput = new DeleteAssetInput { Id = inputId.GetValueOrDefault() };
        var confirmed = await JSRuntime.InvokeAsync<bool>(
        "confirm", $"Are you sure that you want to set asset with barcode {SelectedAsset?.Barcode} to status 'Deleted' ?");

        if (confirmed)
        {
            isLoading = true;

            StateHasChanged();

            var result = await Client.DeleteAsset.ExecuteAsync(deleteInput);


            if (result.IsErrorResult())
            {
                isLoading = false;
                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }

            await FetchAssets();
            await RefreshSelectedAsset();

            // Passes the captured id instead of SelectedAsset.Id, so reselection does not depend
            // on the selection surviving the refresh.
            await ReselectAssetInGrid(inputId);

            var updatedAsset = Assets?.FirstOrDefault(a => a.Id == inputId);
            if (updatedAsset != null)
            {
                await AssetGrid.SelectRow(updatedAsset); 
            }

            isLoading = false;
            StateHasChanged();
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been set to status 'Deleted'.");
        }
        else
        {
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled setting status of asset with barcode {SelectedAsset?.Barcode} to 'Deleted'.");
        }
    }

    /// <summary>
    /// Moves the selected asset to In Stock; unlike the erase and delete handlers, it posts the
    /// success message before refetching.
    /// </summary>
    private async Task HandleSetAssetInStockButtonClick()
    {
        var inputId = SelectedAsset?.Id;
        var inStockInput = new SetAssetToInStockInput { Id = inputId.GetValueOrDefault() };
        var confirmed = await JSRuntime.InvokeAsync<bool>(
        "confirm", $"Are you sure you want to set asset with barcode {SelectedAsset?.Barcode} to status 'In Stock' ?");

        if (confirmed)
        {
            isLoading = true;

            StateHasChanged();

            var result = await Client.SetAssetStatusToInStock.ExecuteAsync(inStockInput);

            if (result.IsErrorResult())
            {
                isLoading = false;
                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }

            isLoading = false;
            StateHasChanged();
            // The barcode in the message comes from SelectedAsset as it was before the refetch
            // below.
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been set to status 'In Stock'.");
            await FetchAssets();
            await RefreshSelectedAsset();
            await ReselectAssetInGrid(inputId);
        }


        else
        {
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled setting status of asset with barcode {SelectedAsset?.Barcode} to 'In Stock'.");
        }
    }

    /// <summary>
    /// Unassigns the asset from the user given by the caller; the confirm text names CurrentUser,
    /// which was resolved when the row was selected.
    /// </summary>
    private async Task HandleReturnAssetButtonClick(int assetId, int userId)
    {
        var unassignInput = new UnassignAssetFromUserInput { AssetId = assetId, UserId = userId };

        if (await JSRuntime.InvokeAsync<bool>(
            "confirm", $"Are you sure you want to set asset with barcode {SelectedAsset?.Barcode}, currently assigned to {CurrentUser}, to status 'Returned'?"))
        {
            isLoading = true;

            StateHasChanged();

            var result = await Client.UnassignAssetFromUser.ExecuteAsync(unassignInput);

            if (result.IsErrorResult())
            {
                isLoading = false;

                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }

            isLoading = false;
            StateHasChanged();
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been set to status 'Returned'.");

            // Refetch, refresh and reselect by the asset id passed in, so the grid and form show
            // the new status.
            await FetchAssets();
            await RefreshSelectedAsset();
            await ReselectAssetInGrid(assetId);
        }
        else
        {
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled setting status of asset with barcode {SelectedAsset?.Barcode} to 'Returned'.");
        }
    }


    /// <summary>
    /// Assigns the asset to the given user; there is no else branch, so cancelling the confirm
    /// shows no message.
    /// </summary>
    private async Task HandleAssignAssetToUserButtonClick(int assetId, int userId)
    {
        var assignInput = new AssignAssetToUserInput { AssetId = assetId, UserId = userId };

        if (await JSRuntime.InvokeAsync<bool>(
            "confirm", $"Are you sure that you want to assign asset with barcode {SelectedAsset?.Barcode} to {SelectedUser?.UserName}?"))
        {
            isLoading = true;
            StateHasChanged();

            var result = await Client.AssignAssetToUser.ExecuteAsync(assignInput);

            if (result.IsErrorResult())
            {
                isLoading = false;
                var errorhandling = string.Join(", ", result.Errors.Select(e => e.Message));
                await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {errorhandling}");
                return;
            }

            isLoading = false;
            StateHasChanged();

            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: Asset with barcode {SelectedAsset?.Barcode} has been assigned to {SelectedUser?.UserName}");

            // Cleared only on success, so after a failed assignment the chosen user is still set
            // for another try.
            SelectedUser = null;

            await FetchAssets();
            await RefreshSelectedAsset();
            await ReselectAssetInGrid(assetId);
        }
    }


    /// <summary>
    /// The returned action is enabled only while the usage status is Active, or when there is no
    /// status at all. These checks compare the enum member name as text via ToString, so they
    /// depend on the exact names Active, Returned, Erased and InStock.
    /// </summary>
    private bool ShouldDisableReturnedButton()
    {
        // Controleer of SelectedAsset en CurrentUsageHistory zijn ingesteld
        if (SelectedAsset?.CurrentUsageHistory?.Status != null)
        {
            // Disable de knop als de status niet "Active" is
            return SelectedAsset.CurrentUsageHistory.Status.Value.ToString() != "Active";
        }

        // Standaardwaarde als SelectedAsset of Status null is
        return false;
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this disables when a status exists that is not
    /// Returned, or when it is Returned and DataBearer is false. It is therefore enabled only for
    /// Returned with DataBearer true, or when there is no status. Example: Returned with DataBearer
    /// false gives true (disabled).
    /// </summary>
    private bool ShouldDisableErasedButton()
    {
        if (SelectedAsset?.CurrentUsageHistory?.Status != null &&
            SelectedAsset.CurrentUsageHistory.Status.Value.ToString() != "Returned" ||
            SelectedAsset?.CurrentUsageHistory?.Status?.ToString() == "Returned" &&
            SelectedAsset.DataBearer == false)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Enabled for Returned with DataBearer false and for Erased; any other present status disables
    /// it.
    /// </summary>
    private bool ShouldDisableInStockButton()
    {
        if (SelectedAsset?.CurrentUsageHistory?.Status != null)
        {
            if (SelectedAsset.CurrentUsageHistory.Status.Value.ToString() == "Returned" &&
            SelectedAsset.DataBearer == false)
                {
                    return false;
                }
            else
            {
                return SelectedAsset.CurrentUsageHistory.Status.Value.ToString() != "Erased";
            }
        }
        // Reached only when there is no status; Status?.ToString() is then null, and null !=
        // "Erased" returns true, so the button is disabled.
        return SelectedAsset?.CurrentUsageHistory?.Status?.ToString() != "Erased";
    }

    /// <summary>
    /// Deletion is enabled only for InStock or when no status exists.
    /// </summary>
    private bool ShouldDisableDeletedButton()
    {
        if (SelectedAsset?.CurrentUsageHistory?.Status != null)
        {
            return SelectedAsset.CurrentUsageHistory.Status.Value.ToString() != "InStock";
        }
        return false;
    }

    /// <summary>
    /// Assignment is enabled only for InStock or when no status exists, the same rule as deletion.
    /// </summary>
    private bool ShouldDisableAssetAssignment()
    {
        if (SelectedAsset?.CurrentUsageHistory?.Status != null)
        {
            return SelectedAsset.CurrentUsageHistory.Status.Value.ToString() != "InStock";
        }
        return false;
    }

    /// <summary>
    /// Contains no await, so it runs synchronously. It looks up the selected asset in the refetched
    /// list by id and rebuilds the form and CurrentUser from it. If the id is no longer present,
    /// SelectedAsset, the form and CurrentUser keep their previous values.
    /// </summary>
    private async Task RefreshSelectedAsset()
    {
        if (SelectedAsset != null)
        {
            var updatedAsset = Assets?.FirstOrDefault(a => a.Id == SelectedAsset.Id);
            if (updatedAsset != null)
            {
                SelectedAsset = updatedAsset;
                // A new instance is built here rather than copying into the old one, so every form
                // field starts from the server values.
                UpdateAssetInput = new UpdateAssetInput
                {
                    Id = updatedAsset.Id,
                    ActabyteID = updatedAsset.ActabyteID,
                    Owner = updatedAsset.Owner,
                    Location = updatedAsset.Location,
                    Kind = updatedAsset.Kind,
                    Brand = updatedAsset.Brand,
                    Model = updatedAsset.Model,
                    SerialNumber = updatedAsset.SerialNumber,
                    ImeiNumber = updatedAsset.ImeiNumber,
                    MobileNumber = updatedAsset.MobileNumber,
                    SimcardNumber = updatedAsset.SimcardNumber,
                    PukCode = updatedAsset.PukCode,
                    LicenseplateNumber = updatedAsset.LicenseplateNumber,
                    Environment = updatedAsset.Environment,
                    AdminRights = updatedAsset.AdminRights,
                    Comments = updatedAsset.Comments
                };

                // Same Active-status rule as in OnRowSelect, but it is read from the refreshed
                // asset rather than SelectedAsset.
                var user = Users?.FirstOrDefault(u => u.Id == updatedAsset.CurrentUsageHistory?.UserId
                                           && updatedAsset.CurrentUsageHistory?.Status == Statusses.Active);
                CurrentUser = user?.UserName ?? "No user assigned";
                CurrentUserId = user?.Id ?? 0;
            }
            StateHasChanged();
        }
    }

    /// <summary>
    /// Pages the grid to where the asset sits in Assets and selects it. The page number is only
    /// right when the grid shows rows in the same order as Assets.
    /// </summary>
    private async Task ReselectAssetInGrid(int? assetId)
    {
        // Returns without doing anything when there is no id, no list or no grid yet.
        if (assetId.HasValue && Assets != null && AssetGrid != null)
        {
            var assetList = Assets.ToList();
            int assetIndex = assetList.FindIndex(a => a.Id == assetId.Value);

            if (assetIndex >= 0)
            {
                int pageSize = AssetGrid.PageSize;
                // Integer division gives the page index. Example: index 23 with PageSize 10 gives
                // page 2, which holds indices 20 to 29.
                int targetPage = assetIndex / pageSize;

                await AssetGrid.GoToPage(targetPage);

                var assetToSelect = assetList[assetIndex];
                await AssetGrid.SelectRow(assetToSelect);

                // Refresh de SelectedAsset object om de details bijgevuld te houden
                SelectedAsset = assetToSelect;
                StateHasChanged(); // Zorg ervoor dat de UI wordt bijgewerkt
            }
        }
    }

    /// <summary>
    /// Creates an asset from the add section's input; on success it refetches and then jumps to the
    /// new row using the id returned by the server.
    /// </summary>
    private async Task HandleAddAsset(CreateAssetInput input)
    {
        isLoading = true;
        var result = await Client.CreateAsset.ExecuteAsync(input);

        // Success needs both no errors and a non-null CreateAsset. A result without errors but
        // with null data falls to the else branch, where the joined list is empty and the message
        // reads "Error adding asset: ".
        if (!result.IsErrorResult() && result.Data?.CreateAsset != null)
        {
            await FetchAssets();
            var newAsset = result.Data.CreateAsset;
            await ReselectAssetInGrid(newAsset.Id);
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Asset '{newAsset.Barcode}' added successfully.");
        }
        else
        {
            var errorMessage = string.Join(", ", result.Errors.Select(e => e.Message));
            await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error adding asset: {errorMessage}");
        }
        // isLoading is reset on both paths, since neither branch returns early.
        isLoading = false;
        StateHasChanged();
    }

}
