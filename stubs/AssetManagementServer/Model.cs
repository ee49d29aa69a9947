// Stand-in for the asset-management API: the in-memory store and the GraphQL object types
// (User, Asset, UsageHistory, and the AssetEntity / UserEntity that the mutations return).

using HotChocolate;

namespace AssetManagementServer;

public enum Statusses
{
    Active,
    Returned,
    Erased,
    InStock,
    Deleted,
    Historical,
    Audit,
}

/// <summary>All data of one server instance. Registered as a singleton; every access takes the lock.</summary>
public sealed class Store
{
    private readonly object _gate = new();

    public T Locked<T>(Func<T> action)
    {
        lock (_gate)
        {
            return action();
        }
    }

    public List<User> Users { get; } = new();
    public List<Asset> Assets { get; } = new();
    public List<UsageHistory> Usage { get; } = new();

    public int NextUserId() => Users.Count == 0 ? 1 : Users.Max(u => u.Id) + 1;
    public int NextAssetId() => Assets.Count == 0 ? 1 : Assets.Max(a => a.Id) + 1;

    public User FindUser(int id) =>
        Users.FirstOrDefault(u => u.Id == id) ?? throw new GraphQLException($"No user with id {id}.");

    public Asset FindAsset(int id) =>
        Assets.FirstOrDefault(a => a.Id == id) ?? throw new GraphQLException($"No asset with id {id}.");

    public UsageHistory[] UsageOfAsset(int assetId) =>
        Locked(() => Usage.Where(h => h.AssetId == assetId).ToArray());

    public UsageHistory[] UsageOfUser(int userId) =>
        Locked(() => Usage.Where(h => h.UserId == userId).ToArray());

    public Asset AssetById(int id) => Locked(() => FindAsset(id));
}

public sealed class User
{
    public int Id { get; init; }
    public string? UserName { get; set; }
    public bool? IsActive { get; set; }

    public UsageHistory[] GetUsageHistories([Service] Store store) => store.UsageOfUser(Id);
}

public sealed class Asset
{
    public int Id { get; init; }
    public string? Barcode { get; set; }
    [GraphQLName("actabyteID")]
    public string? ActabyteID { get; set; }
    public string? Owner { get; set; }
    public string? DeletedBy { get; set; }
    public string? Location { get; set; }
    public bool? DataBearer { get; set; }
    public string? Kind { get; set; }
    public string? Brand { get; set; }
    public string? Model { get; set; }
    public string? SerialNumber { get; set; }
    public string? ImeiNumber { get; set; }
    public string? MobileNumber { get; set; }
    public string? SimcardNumber { get; set; }
    public string? PukCode { get; set; }
    public string? LicenseplateNumber { get; set; }
    public string? Environment { get; set; }
    public string? AdminRights { get; set; }
    public bool? HandOverDocument { get; set; }
    public string? Comments { get; set; }

    /// <summary>The asset's newest usage entry, or null when it has none.</summary>
    public UsageHistory? GetCurrentUsageHistory([Service] Store store) => store.UsageOfAsset(Id).LastOrDefault();

    public UsageHistory[] GetUsageHistories([Service] Store store) => store.UsageOfAsset(Id);
}

public sealed class UsageHistory
{
    public int AssetId { get; init; }
    /// <summary>Null on entries not tied to a user (ERASED, IN_STOCK, DELETED).</summary>
    public int? UserId { get; init; }
    public DateTime? Date { get; init; }
    public Statusses? Status { get; init; }

    public Asset GetAsset([Service] Store store) => store.AssetById(AssetId);
}

/// <summary>What the asset mutations return: a snapshot of the asset's own fields.</summary>
public sealed class AssetEntity
{
    public AssetEntity(Asset a)
    {
        Id = a.Id;
        Barcode = a.Barcode;
        ActabyteID = a.ActabyteID;
        Owner = a.Owner;
        DeletedBy = a.DeletedBy;
        Location = a.Location;
        DataBearer = a.DataBearer ?? false;
        Kind = a.Kind;
        Brand = a.Brand;
        Model = a.Model;
        SerialNumber = a.SerialNumber;
        ImeiNumber = a.ImeiNumber;
        MobileNumber = a.MobileNumber;
        SimcardNumber = a.SimcardNumber;
        PukCode = a.PukCode;
        LicenseplateNumber = a.LicenseplateNumber;
        Environment = a.Environment;
        AdminRights = a.AdminRights;
        HandOverDocument = a.HandOverDocument;
        Comments = a.Comments;
    }

    public int Id { get; }
    public string? Barcode { get; }
    [GraphQLName("actabyteID")]
    public string? ActabyteID { get; }
    public string? Owner { get; }
    public string? DeletedBy { get; }
    public string? Location { get; }
    public bool DataBearer { get; }
    public string? Kind { get; }
    public string? Brand { get; }
    public string? Model { get; }
    public string? SerialNumber { get; }
    public string? ImeiNumber { get; }
    public string? MobileNumber { get; }
    public string? SimcardNumber { get; }
    public string? PukCode { get; }
    public string? LicenseplateNumber { get; }
    public string? Environment { get; }
    public string? AdminRights { get; }
    public bool? HandOverDocument { get; }
    public string? Comments { get; }
}

/// <summary>What the user mutations return: a snapshot of the user.</summary>
public sealed class UserEntity
{
    public UserEntity(User u)
    {
        Id = u.Id;
        UserName = u.UserName;
        IsActive = u.IsActive;
    }

    public int Id { get; }
    public string? UserName { get; }
    public bool? IsActive { get; }
}
