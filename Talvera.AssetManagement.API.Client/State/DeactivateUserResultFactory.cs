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
    public class DeactivateUserResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.DeactivateUserResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public DeactivateUserResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IDeactivateUserResult);

        public global::Talvera.AssetManagement.API.Client.DeactivateUserResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.DeactivateUserResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.DeactivateUserResult(
                    MapIDeactivateUser_DeactivateUser(resultInfo.DeactivateUser, snapshot)
                );
            }

            throw new global::System.ArgumentException("DeactivateUserResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.IDeactivateUser_DeactivateUser? MapIDeactivateUser_DeactivateUser(global::Talvera.AssetManagement.API.Client.State.UserEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.IDeactivateUser_DeactivateUser? entity = default;

            if (data?.__typename.Equals("UserEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());

                entity = new global::Talvera.AssetManagement.API.Client.DeactivateUser_DeactivateUser_UserEntity(id);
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
