// Stand-in for the asset-management API: the mutation root and its input types, whose GraphQL
// names and fields are those the client's documents and input formatters use.

using HotChocolate;

namespace AssetManagementServer;

public sealed class Mutation
{
    public UserEntity CreateUser(CreateUserInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var user = new User { Id = store.NextUserId(), UserName = input.UserName, IsActive = true };
            store.Users.Add(user);
            return new UserEntity(user);
        });

    public UserEntity DeactivateUser(DeactivateUserInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var user = store.FindUser(input.Id);
            user.IsActive = false;
            return new UserEntity(user);
        });

    public AssetEntity CreateAsset(CreateAssetInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var asset = new Asset
            {
                Id = store.NextAssetId(),
                Barcode = input.Barcode,
                ActabyteID = input.ActabyteID,
                Owner = input.Owner,
                DeletedBy = input.DeletedBy,
                Location = input.Location,
                DataBearer = input.DataBearer ?? false,
                Kind = input.Kind,
                Brand = input.Brand,
                Model = input.Model,
                SerialNumber = input.SerialNumber,
                ImeiNumber = input.ImeiNumber,
                MobileNumber = input.MobileNumber,
                SimcardNumber = input.SimcardNumber,
                PukCode = input.PukCode,
                LicenseplateNumber = input.LicenseplateNumber,
                Environment = input.Environment,
                AdminRights = input.AdminRights,
                HandOverDocument = input.HandOverDocument ?? false,
                Comments = input.Comments,
            };
            store.Assets.Add(asset);
            return new AssetEntity(asset);
        });

    /// <summary>Changes exactly the fields present in the input; an explicit null clears a field.</summary>
    public AssetEntity UpdateAsset(UpdateAssetInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var a = store.FindAsset(input.Id);
            if (input.ActabyteID.HasValue) a.ActabyteID = input.ActabyteID.Value;
            if (input.Owner.HasValue) a.Owner = input.Owner.Value;
            if (input.Location.HasValue) a.Location = input.Location.Value;
            if (input.Kind.HasValue) a.Kind = input.Kind.Value;
            if (input.Brand.HasValue) a.Brand = input.Brand.Value;
            if (input.Model.HasValue) a.Model = input.Model.Value;
            if (input.SerialNumber.HasValue) a.SerialNumber = input.SerialNumber.Value;
            if (input.ImeiNumber.HasValue) a.ImeiNumber = input.ImeiNumber.Value;
            if (input.MobileNumber.HasValue) a.MobileNumber = input.MobileNumber.Value;
            if (input.SimcardNumber.HasValue) a.SimcardNumber = input.SimcardNumber.Value;
            if (input.PukCode.HasValue) a.PukCode = input.PukCode.Value;
            if (input.LicenseplateNumber.HasValue) a.LicenseplateNumber = input.LicenseplateNumber.Value;
            if (input.Environment.HasValue) a.Environment = input.Environment.Value;
            if (input.AdminRights.HasValue) a.AdminRights = input.AdminRights.Value;
            if (input.HandOverDocument.HasValue) a.HandOverDocument = input.HandOverDocument.Value;
            if (input.Comments.HasValue) a.Comments = input.Comments.Value;
            return new AssetEntity(a);
        });

    public AssetEntity AssignAssetToUser(AssignAssetToUserInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var asset = store.FindAsset(input.AssetId);
            var user = store.FindUser(input.UserId);
            return Append(store, asset, user.Id, Statusses.Active);
        });

    public AssetEntity UnassignAssetFromUser(UnassignAssetFromUserInput input, [Service] Store store) =>
        store.Locked(() =>
        {
            var asset = store.FindAsset(input.AssetId);
            var user = store.FindUser(input.UserId);
            // The entry to close: the newest entry of this asset for this user must be ACTIVE.
            var last = store.Usage.LastOrDefault(h => h.AssetId == asset.Id && h.UserId == user.Id);
            if (last?.Status != Statusses.Active)
            {
                throw new GraphQLException($"Asset {asset.Id} has no ACTIVE usage entry for user {user.Id}.");
            }
            return Append(store, asset, user.Id, Statusses.Returned);
        });

    public AssetEntity SetAssetStatusToErased(SetAssetToErasedInput input, [Service] Store store) =>
        store.Locked(() => Append(store, store.FindAsset(input.Id), null, Statusses.Erased));

    public AssetEntity SetAssetStatusToInStock(SetAssetToInStockInput input, [Service] Store store) =>
        store.Locked(() => Append(store, store.FindAsset(input.Id), null, Statusses.InStock));

    public AssetEntity DeleteAsset(DeleteAssetInput input, [Service] Store store) =>
        store.Locked(() => Append(store, store.FindAsset(input.Id), null, Statusses.Deleted));

    private static AssetEntity Append(Store store, Asset asset, int? userId, Statusses status)
    {
        store.Usage.Add(new UsageHistory
        {
            AssetId = asset.Id,
            UserId = userId,
            Date = DateTime.UtcNow,
            Status = status,
        });
        return new AssetEntity(asset);
    }
}

public sealed class CreateUserInput
{
    public required string UserName { get; init; }
}

public sealed class DeactivateUserInput
{
    public int Id { get; init; }
}

public sealed class CreateAssetInput
{
    public required string Barcode { get; init; }
    [GraphQLName("actabyteID")]
    public string? ActabyteID { get; init; }
    public string? Owner { get; init; }
    public string? DeletedBy { get; init; }
    public string? Location { get; init; }
    public bool? DataBearer { get; init; }
    public string? Kind { get; init; }
    public string? Brand { get; init; }
    public string? Model { get; init; }
    public string? SerialNumber { get; init; }
    public string? ImeiNumber { get; init; }
    public string? MobileNumber { get; init; }
    public string? SimcardNumber { get; init; }
    public string? PukCode { get; init; }
    public string? LicenseplateNumber { get; init; }
    public string? Environment { get; init; }
    public string? AdminRights { get; init; }
    public bool? HandOverDocument { get; init; }
    public string? Comments { get; init; }
    /// <summary>The client's formatter may send this String field; the server ignores it.</summary>
    public string? CurrentUsageHistory { get; init; }
}

/// <summary>Optional&lt;T&gt; tells a field left out (HasValue false) from an explicit null.</summary>
public sealed class UpdateAssetInput
{
    public int Id { get; init; }
    [GraphQLName("actabyteID")]
    public Optional<string> ActabyteID { get; init; }
    public Optional<string?> Owner { get; init; }
    public Optional<string?> Location { get; init; }
    public Optional<string> Kind { get; init; }
    public Optional<string?> Brand { get; init; }
    public Optional<string?> Model { get; init; }
    public Optional<string?> SerialNumber { get; init; }
    public Optional<string?> ImeiNumber { get; init; }
    public Optional<string?> MobileNumber { get; init; }
    public Optional<string?> SimcardNumber { get; init; }
    public Optional<string?> PukCode { get; init; }
    public Optional<string?> LicenseplateNumber { get; init; }
    public Optional<string?> Environment { get; init; }
    public Optional<string?> AdminRights { get; init; }
    public Optional<bool?> HandOverDocument { get; init; }
    public Optional<string?> Comments { get; init; }
}

public sealed class AssignAssetToUserInput
{
    public int UserId { get; init; }
    public int AssetId { get; init; }
}

public sealed class UnassignAssetFromUserInput
{
    public int UserId { get; init; }
    public int AssetId { get; init; }
}

public sealed class SetAssetToErasedInput
{
    public int Id { get; init; }
}

public sealed class SetAssetToInStockInput
{
    public int Id { get; init; }
}

public sealed class DeleteAssetInput
{
    public int Id { get; init; }
}
