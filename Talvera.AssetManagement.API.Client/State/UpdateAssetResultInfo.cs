namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UpdateAssetResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateAssetResultInfo(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? updateAsset, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            UpdateAsset = updateAsset;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public global::Talvera.AssetManagement.API.Client.State.AssetEntityData? UpdateAsset { get; }
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;
        private readonly ulong _version;
        public ulong Version => _version;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new UpdateAssetResultInfo(UpdateAsset, _entityIds, version);
        }
    }
}
