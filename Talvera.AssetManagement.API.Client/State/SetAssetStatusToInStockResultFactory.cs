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
    public class SetAssetStatusToInStockResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetAssetStatusToInStockResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult);

        public global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToInStockResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockResult(
                    MapISetAssetStatusToInStock_SetAssetStatusToInStock(resultInfo.SetAssetStatusToInStock, snapshot)
                );
            }

            throw new global::System.ArgumentException("SetAssetStatusToInStockResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStock_SetAssetStatusToInStock? MapISetAssetStatusToInStock_SetAssetStatusToInStock(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStock_SetAssetStatusToInStock? entity = default;

            if (data?.__typename.Equals("AssetEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());

                entity = new global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStock_SetAssetStatusToInStock_AssetEntity(id);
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
