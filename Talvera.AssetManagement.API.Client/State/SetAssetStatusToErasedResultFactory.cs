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
    public class SetAssetStatusToErasedResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetAssetStatusToErasedResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult);

        public global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToErasedResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedResult(
                    MapISetAssetStatusToErased_SetAssetStatusToErased(resultInfo.SetAssetStatusToErased, snapshot)
                );
            }

            throw new global::System.ArgumentException("SetAssetStatusToErasedResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErased_SetAssetStatusToErased? MapISetAssetStatusToErased_SetAssetStatusToErased(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErased_SetAssetStatusToErased? entity = default;

            if (data?.__typename.Equals("AssetEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());

                entity = new global::Talvera.AssetManagement.API.Client.SetAssetStatusToErased_SetAssetStatusToErased_AssetEntity(id);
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
