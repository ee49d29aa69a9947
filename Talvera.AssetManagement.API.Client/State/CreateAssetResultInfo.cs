using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using StrawberryShake;

namespace Talvera.AssetManagement.API.Client.State
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class CreateAssetResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public CreateAssetResultInfo(
            global::Talvera.AssetManagement.API.Client.State.AssetEntityData? createAsset,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            CreateAsset = createAsset;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Talvera.AssetManagement.API.Client.State.AssetEntityData? CreateAsset { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new global::Talvera.AssetManagement.API.Client.State.CreateAssetResultInfo(
            CreateAsset,
            _entityIds,
            version
        );
    }
}
