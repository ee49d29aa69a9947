namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserWithStatusResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetAssetsForUserWithStatusResultInfo(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UsageHistoryData?> usage, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Usage = usage;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UsageHistoryData?> Usage { get; }
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;
        private readonly ulong _version;
        public ulong Version => _version;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetAssetsForUserWithStatusResultInfo(Usage, _entityIds, version);
        }
    }
}
