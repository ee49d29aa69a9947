// Stand-in for the asset-management API: the query root and the two `where` filter inputs,
// which carry only the filters the client's documents use (equality on ids and status).

using HotChocolate;

namespace AssetManagementServer;

public sealed class Query
{
    public User[] GetUsers(UserFilterInput? where, [Service] Store store) =>
        store.Locked(() => store.Users
            .Where(u => where?.Id?.Eq is not int id || u.Id == id)
            .ToArray());

    public Asset[] GetAssets([Service] Store store) =>
        store.Locked(() => store.Assets.ToArray());

    public UsageHistory[] GetUsage(UsageHistoryFilterInput? where, [Service] Store store) =>
        store.Locked(() => store.Usage
            .Where(h => where?.UserId?.Eq is not int userId || h.UserId == userId)
            .Where(h => where?.Status?.Eq is not Statusses status || h.Status == status)
            .ToArray());
}

public sealed class IntOperationFilterInput
{
    public int? Eq { get; init; }
}

public sealed class StatussesOperationFilterInput
{
    public Statusses? Eq { get; init; }
}

public sealed class UserFilterInput
{
    public IntOperationFilterInput? Id { get; init; }
}

public sealed class UsageHistoryFilterInput
{
    public IntOperationFilterInput? UserId { get; init; }
    public StatussesOperationFilterInput? Status { get; init; }
}
