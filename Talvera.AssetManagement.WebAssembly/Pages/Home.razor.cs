/*
 * Shows users in a filterable, paged Radzen grid and, when a row is picked, a second grid of the
 * assets that user currently holds; clicking an asset opens its page. Data comes from the injected
 * GraphQL client: the user list on start-up, and per-user asset queries on selection. The fields
 * Users, SelectedUser, UserAssets, showAddUserSection and isLoading are shared state: handlers
 * change them and BuildRenderTree reads them to decide what to draw. Deactivating or adding a user
 * asks for browser confirmation, runs a mutation, reports through the page's
 * updateMessageContainer JavaScript function and then reloads the list. The grid references the
 * handlers use are filled in during rendering.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Talvera.AssetManagement.API.Client;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using StrawberryShake;

namespace Talvera.AssetManagement.WebAssembly.Pages;

[Route("/")]
public class Home : ComponentBase
{
	/// <summary>
	/// Generated StrawberryShake client; each GraphQL operation is a property whose ExecuteAsync
	/// returns a result carrying Data and Errors.
	/// </summary>
	[Inject]
	IAssetManagement Client { get; set; } = null!;
	/// <summary>
	/// Null until the first query returns, and null again if a fetch yields no Data; the user grid
	/// is bound to it.
	/// </summary>
	public IReadOnlyList<IGetUsers_Users> Users { get; set; }
	/// <summary>
	/// Null before any user is picked; rendering treats null and empty alike, so the deactivate
	/// button shows in both cases.
	/// </summary>
	public IReadOnlyList<IGetAssetsForUser_Users_UsageHistories_Asset> UserAssets { get; set; }
	[Inject] NavigationManager NavigationManager { get; set; } = null!;
	[Inject] IJSRuntime JSRuntime { get; set; } = null!;

	/// <summary>
	/// When non-null, the assets section is drawn; cleared when the add-user form opens.
	/// </summary>
	IGetUsers_Users_User SelectedUser;
	string newUserName = "";
	bool showAddUserSection = false;
	/// <summary>
	/// Drives the spinner overlay drawn last in BuildRenderTree.
	/// </summary>
	bool isLoading;
	/// <summary>
	/// Set by the reference captures in BuildRenderTree, so these stay null until the grids have
	/// rendered once.
	/// </summary>
	RadzenDataGrid<IGetUsers_Users> UserGrid = null!;
	RadzenDataGrid<IGetAssetsForUser_Users_UsageHistories_Asset> UserAssetsGrid = null!;

	private async Task OnRowSelect(IGetUsers_Users user)
	{
		// The grid hands back its row type, so the cast depends on each row object also
		// implementing IGetUsers_Users_User.
		SelectedUser = (IGetUsers_Users_User)user;
		await FetchAssetsForUser(user.Id);
	}

	/// <summary>
	/// Used by RefreshPage; errors are not inspected, so a failed query just leaves Users null.
	/// </summary>
	private async Task FetchUsers()
	{
		var result = await Client.GetUsers.ExecuteAsync();
		Users = result?.Data?.Users;
	}

	protected override async Task OnInitializedAsync()
	{
		// Set before the await so the first render, which happens while the query is pending,
		// shows the spinner; Blazor renders again when this method completes, so clearing the flag
		// needs no StateHasChanged.
		isLoading = true;
		var result = await Client.GetUsers.ExecuteAsync();
		Users = result?.Data?.Users;
		await base.OnInitializedAsync();
		isLoading = false;
	}

	private async Task HandleDeactivateUserButtonClick()
	{
		// The browser's confirm dialog; the returned bool is the user's OK or Cancel.
		var yes = await JSRuntime.InvokeAsync<bool>("confirm", $"Are you sure that you want to set {SelectedUser.UserName} to Inactive?");
		if (yes)
		{
			isLoading = true;
			var input = new DeactivateUserInput { Id = SelectedUser.Id };

			var result = await Client.DeactivateUser.ExecuteAsync(input);
			if (result.IsErrorResult())
			{
				isLoading = false;
				// All GraphQL error messages are joined; two errors "A" and "B" produce "Error: A,
				// B".
				var err = string.Join(", ", result.Errors.Select(e => e.Message));
				await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {err}");
				return;
			}
			// Reloads users while keeping the same row selected and the grid on the same page.
			await RefreshPage();
			isLoading = false;
			await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: {SelectedUser.UserName} has been Deactivated.");
		}
		else
		{
			await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled Deactivation of {SelectedUser.UserName}.");
		}
	}

	private async Task FetchAssetsForUser(int userId)
	{
		isLoading = true;
		// The query is expected to return exactly one user; Single throws if Data holds none or
		// several.
		var result = await Client.GetAssetsForUser.ExecuteAsync(userId);
		var usageHistories = result?.Data?.Users.Single().UsageHistories;
		// Only this user's histories are kept; Distinct collapses an asset that appears more than
		// once, e.g. one lent, returned and lent again to the same user.
		var assets = usageHistories?
						.Where(uh => uh.UserId == userId)
						.Select(uh => uh.Asset)
						.Distinct();
		UserAssets = assets?
					.Where(asset =>
					{
						// An asset counts only if its newest usage history, by Date, is
						// Active and belongs to this user. For example, an asset lent to
						// this user and later handed to someone else has a newer entry for that
						// other user, so it is dropped from the list.
						var latestUsageHistory = asset.UsageHistories.OrderByDescending(uh => uh.Date).FirstOrDefault();
						return latestUsageHistory != null &&
							   latestUsageHistory.Status == Statusses.Active &&
							   latestUsageHistory.UserId == userId;
					})
					.ToList();
		// Reloads the grid and re-renders, since the deactivate button's visibility depends on
		// UserAssets.
		await UserAssetsGrid.Reload();
		isLoading = false;
		StateHasChanged();
	}

	private void ToggleAddUserSection()
	{
		// Opening the form drops the selection, hiding the assets section and the deactivate
		// button; closing it leaves SelectedUser as it is.
		showAddUserSection = !showAddUserSection;
		SelectedUser = showAddUserSection ? null! : SelectedUser;
		// Clears the highlighted row in the grid as well.
		UserGrid.SelectRow(null);
	}

	/// <summary>
	/// Bound as a void handler, so Blazor re-renders only once this returns at its first await;
	/// each later state change therefore calls StateHasChanged itself.
	/// </summary>
	private async void HandleAddUserButtonClick()
	{
		// Accepts 1 to 30 characters, matching the input's maxlength; an empty name or a
		// 31-character one gets the warning below.
		if (!String.IsNullOrEmpty(newUserName) && newUserName.Length <= 30)
		{
			var name = newUserName;
			// The name is copied and the field cleared before confirming, so the input empties
			// whatever the answer is.
			newUserName = "";

			var yes = await JSRuntime.InvokeAsync<bool>("confirm", $"Are you sure you that you want to add a new user with username: '{name}'?");
			if (yes)
			{
				isLoading = true;
				StateHasChanged();

				var createResult = await Client.CreateUser.ExecuteAsync(name);
				if (createResult.IsErrorResult())
				{
					isLoading = false;
					StateHasChanged();
					var createErr = string.Join(", ", createResult.Errors.Select(e => e.Message));
					await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {createErr}");
					return;
				}
				
				// The list is fetched again so the new user is present for the grid to select.
				var result = await Client.GetUsers.ExecuteAsync();
				if (result.IsErrorResult())
				{
					isLoading = false;
					StateHasChanged();
					var err = string.Join(", ", result.Errors.Select(e => e.Message));
					await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Error: {err}");
					return;
				}
				// Both assertions rest on the error check just above.
				Users = result!.Data!.Users;

				showAddUserSection = false;
				// The new user is taken to be the last entry of the refreshed list. The page renders
				// the new list into the grid, which then moves to its last page so that row is on
				// screen when it is selected.
				StateHasChanged();
				await UserGrid.LastPage();
				await UserGrid.SelectRow(Users.Last());
				isLoading = false;
				StateHasChanged();
				await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Success: A user with username '{name}' has been added.");
			}
			else
			{
				await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Cancelled adding new user with username '{name}'.");
			}
		}
		else
		{
			await JSRuntime.InvokeVoidAsync("updateMessageContainer", $"Username must not be empty and cannot exceed 30 characters.");
		}
	}

	/// <summary>
	/// The id and page are read before the fetch, since the new list holds new row objects and the
	/// old selection cannot be reused directly.
	/// </summary>
	private async Task RefreshPage()
	{
		var selectedId = SelectedUser?.Id;
		var currentPage = UserGrid.CurrentPage;
		await FetchUsers();
		// Runs on the renderer's synchronization context; the selection and page are restored only
		// if the same user id is still in the list.
		await InvokeAsync(async () =>
		{
			if (selectedId.HasValue)
			{
				var user = Users?.FirstOrDefault(user => user.Id == selectedId.Value);
				if (user is not null)
				{
					await UserGrid.SelectRow(user);
					await UserGrid.GoToPage(currentPage);
				}
			}

			StateHasChanged();
		});
	}

	private void OnUserAssetRowSelect(IGetAssetsForUser_Users_UsageHistories_Asset asset)
	{
		// Opens the asset detail route using the asset's Id.
		NavigationManager.NavigateTo($"/Assets/{asset.Id}");
	}

	/// <summary>
	/// Written by hand against RenderTreeBuilder; each sequence number marks a fixed position so
	/// Blazor can diff renders, and the column loop reuses 93 to 95 for every column.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<PageTitle>(0);
		builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Home - Overview")));
		builder.CloseComponent();

		builder.AddMarkupContent(3, "<div class=\"heading-box\"><h5>Users - Overview</h5></div>");

		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "class", "display-container");
		builder.OpenComponent<RadzenDataGrid<IGetUsers_Users>>(6);
		builder.AddComponentParameter(7, "Data", Users);
		builder.AddComponentParameter(8, "AllowFiltering", true);
		builder.AddComponentParameter(9, "FilterMode", FilterMode.Advanced);
		builder.AddComponentParameter(10, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
		builder.AddComponentParameter(11, "AllowPaging", true);
		builder.AddComponentParameter(12, "Style", "cursor:pointer");
		builder.AddComponentParameter(13, "RowStyle", "pointerCursor");
		// Picking a user row triggers OnRowSelect, which loads that user's assets.
		builder.AddComponentParameter(14, "RowSelect", EventCallback.Factory.Create<IGetUsers_Users>(this, OnRowSelect));
		builder.AddAttribute(15, "Columns", (RenderFragment)(columns =>
		{
			columns.OpenComponent<RadzenDataGridColumn<IGetUsers_Users>>(16);
			columns.AddComponentParameter(17, "Property", "UserName");
			columns.AddComponentParameter(18, "Title", "User Name");
			columns.AddComponentParameter(19, "HeaderTooltip", "The Username");
			columns.CloseComponent();

			columns.OpenComponent<RadzenDataGridColumn<IGetUsers_Users>>(20);
			columns.AddComponentParameter(21, "Property", "IsActive");
			columns.AddComponentParameter(22, "Title", "Is Active");
			columns.AddComponentParameter(23, "HeaderTooltip", "Is the user currently active");
			columns.AddComponentParameter(24, "Filterable", true);
			// Starts the grid filtered to active users until the filter is changed.
			columns.AddComponentParameter(25, "FilterValue", true);
			columns.AddComponentParameter(26, "Sortable", true);
			columns.CloseComponent();
		}));
		builder.AddComponentReferenceCapture(27, grid => UserGrid = (RadzenDataGrid<IGetUsers_Users>)grid);
		builder.CloseComponent();
		builder.CloseElement();

		builder.OpenElement(28, "div");
		builder.AddAttribute(29, "class", "button-container");
		// A null IsActive counts as inactive, so such users get no deactivate section.
		if (SelectedUser != null && SelectedUser.IsActive.GetValueOrDefault())
		{
			builder.OpenElement(30, "div");
			builder.AddAttribute(31, "class", "deactive-user-container");
			// The button is offered only when the selected user holds no current assets.
			if (UserAssets == null || !UserAssets.Any())
			{
				builder.OpenElement(32, "button");
				builder.AddAttribute(33, "class", "nice-button");
				builder.AddAttribute(34, "Text", "Deactivate Selected User");
				builder.AddAttribute(35, "placeholder", "button");
				builder.AddAttribute(36, "role", "button");
				builder.AddAttribute(37, "label", "Deactivate selected user");
				builder.AddAttribute(38, "title", "Deactivate currently selected user");
				builder.AddAttribute(39, "type", "submit");
				builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDeactivateUserButtonClick));
				builder.AddContent(41, "Deactivate User");
				builder.CloseElement();
			}
			builder.CloseElement();
		}

		builder.OpenElement(42, "div");
		builder.AddAttribute(43, "class", "add-user-container");
		builder.AddAttribute(44, "OnAddUserClick", "HandleAddUserClick");
		// The Add New User button and the input form are mutually exclusive, switched by
		// showAddUserSection.
		if (!showAddUserSection)
		{
			builder.OpenElement(45, "button");
			builder.AddAttribute(46, "class", "nice-button");
			builder.AddAttribute(47, "Text", "add a new user");
			builder.AddAttribute(48, "placeholder", "button");
			builder.AddAttribute(49, "role", "button");
			builder.AddAttribute(50, "label", "add a new user");
			builder.AddAttribute(51, "title", "add a new user");
			builder.AddAttribute(52, "type", "button");
			builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleAddUserSection));
			builder.AddContent(54, "Add New User");
			builder.CloseElement();
		}
		if (showAddUserSection)
		{
			builder.OpenElement(55, "input");
			builder.AddAttribute(56, "class", "nice-input");
			builder.AddAttribute(57, "label", "newUserInput");
			builder.AddAttribute(58, "placeholder", "Enter New Username");
			builder.AddAttribute(59, "maxlength", "30");
			builder.AddAttribute(60, "title", "Enter new Username (Firstname Lastname)");
			builder.AddAttribute(61, "value", BindConverter.FormatValue(newUserName));
			// The binder updates newUserName on the change event, when the input loses focus or
			// Enter is pressed, not on each keystroke.
			builder.AddAttribute(62, "onchange", EventCallback.Factory.CreateBinder(this, value => newUserName = value, newUserName));
			builder.SetUpdatesAttributeName("value");
			builder.CloseElement();

			builder.OpenElement(63, "button");
			builder.AddAttribute(64, "class", "nice-button");
			builder.AddAttribute(65, "role", "button");
			builder.AddAttribute(66, "label", "add");
			builder.AddAttribute(67, "title", "Press to confirm");
			builder.AddAttribute(68, "Text", "Add");
			builder.AddAttribute(69, "type", "submit");
			builder.AddAttribute(70, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddUserButtonClick));
			builder.AddContent(71, "Add");
			builder.CloseElement();

			builder.OpenElement(72, "button");
			builder.AddAttribute(73, "class", "nice-button");
			builder.AddAttribute(74, "role", "button");
			builder.AddAttribute(75, "label", "cancel");
			builder.AddAttribute(76, "title", "Cancel");
			builder.AddAttribute(77, "Text", "Cancel");
			builder.AddAttribute(78, "type", "button");
			builder.AddAttribute(79, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleAddUserSection));
			builder.AddContent(80, "Cancel");
			builder.CloseElement();
		}
		builder.CloseElement();
		builder.CloseElement();

		// The assets grid exists only while a user is selected, so UserAssetsGrid is captured only
		// after a selection.
		if (SelectedUser != null)
		{
			builder.OpenElement(81, "div");
			builder.AddAttribute(82, "class", "assets-overview-container");
			builder.OpenElement(83, "h5");
			builder.AddContent(84, "Assets for ");
			builder.AddContent(85, SelectedUser.UserName);
			builder.CloseElement();

			builder.OpenComponent<RadzenDataGrid<IGetAssetsForUser_Users_UsageHistories_Asset>>(86);
			builder.AddComponentParameter(87, "Data", UserAssets);
			builder.AddComponentParameter(88, "AllowPaging", true);
			builder.AddComponentParameter(89, "RowSelect", EventCallback.Factory.Create<IGetAssetsForUser_Users_UsageHistories_Asset>(this, OnUserAssetRowSelect));
			builder.AddComponentParameter(90, "SelectionMode", DataGridSelectionMode.Single);
			builder.AddComponentParameter(91, "Style", "cursor:pointer");
			builder.AddAttribute(92, "Columns", (RenderFragment)(columns =>
			{
				// Pairs of property path and column title; the last path reads a nested property
				// of the asset.
				var assetColumns = new[]
				{
					("Barcode", "Barcode"),
					("Brand", "Brand"),
					("Model", "Model"),
					("Kind", "Kind"),
					("CurrentUsageHistory.Status", "Status")
				};
				foreach (var (property, title) in assetColumns)
				{
					columns.OpenComponent<RadzenDataGridColumn<IGetAssetsForUser_Users_UsageHistories_Asset>>(93);
					columns.AddComponentParameter(94, "Property", property);
					columns.AddComponentParameter(95, "Title", title);
					columns.CloseComponent();
				}
			}));
			builder.AddComponentReferenceCapture(96, grid => UserAssetsGrid = (RadzenDataGrid<IGetAssetsForUser_Users_UsageHistories_Asset>)grid);
			builder.CloseComponent();
			builder.CloseElement();
		}

		if (isLoading)
		{
			// Added after all other content so the spinner is drawn over the page while isLoading
			// is set.
			builder.AddMarkupContent(97, "<div class=\"spinner-centered\"><div class=\"spinner\"></div></div>");
		}
	}
}
