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
    public class CreateUserResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.CreateUserResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public CreateUserResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.ICreateUserResult);

        public global::Talvera.AssetManagement.API.Client.CreateUserResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.CreateUserResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.CreateUserResult(
                    MapICreateUser_CreateUser(resultInfo.CreateUser, snapshot)
                );
            }

            throw new global::System.ArgumentException("CreateUserResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.ICreateUser_CreateUser? MapICreateUser_CreateUser(global::Talvera.AssetManagement.API.Client.State.UserEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.ICreateUser_CreateUser? entity = default;

            if (data?.__typename.Equals("UserEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());
                string? userName = data.UserName;
                var isActive = data.IsActive;

                entity = new global::Talvera.AssetManagement.API.Client.CreateUser_CreateUser_UserEntity(id, userName, isActive);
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
