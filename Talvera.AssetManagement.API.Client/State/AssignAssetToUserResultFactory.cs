using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Json.Serialization;
using StrawberryShake.Serialization;
using Talvera.AssetManagement.API.Client;

namespace Talvera.AssetManagement.API.Client.State
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class AssignAssetToUserResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.AssignAssetToUserResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AssignAssetToUserResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult);

        public global::Talvera.AssetManagement.API.Client.AssignAssetToUserResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.AssignAssetToUserResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.AssignAssetToUserResult(
                    MapIAssignAssetToUser_AssignAssetToUser(resultInfo.AssignAssetToUser, snapshot)
                );
            }

            throw new global::System.ArgumentException("AssignAssetToUserResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.IAssignAssetToUser_AssignAssetToUser? MapIAssignAssetToUser_AssignAssetToUser(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.IAssignAssetToUser_AssignAssetToUser? entity = default;

            if (data?.__typename.Equals("AssetEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());

                entity = new global::Talvera.AssetManagement.API.Client.AssignAssetToUser_AssignAssetToUser_AssetEntity(id);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) => Create(dataInfo, snapshot);
    }
}
