namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetUsersResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.GetUsersResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public GetUsersResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetUsersResult);
        public global::Talvera.AssetManagement.API.Client.GetUsersResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;
            if(dataInfo is GetUsersResultInfo resultInfo)
            {
                return new GetUsersResult(MapNonNullableIGetUsers_UsersNonNullableArray(resultInfo.Users, snapshot));
            }
            throw new global::System.ArgumentException("GetUsersResultInfo expected.");
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetUsers_Users> MapNonNullableIGetUsers_UsersNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UserData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetUsers_Users> users = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetUsers_Users>();
            foreach (global::Talvera.AssetManagement.API.Client.State.UserData? usersItem in list)
            {
                users.Add(MapNonNullableIGetUsers_Users(usersItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetUsers_Users>)users;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetUsers_Users MapNonNullableIGetUsers_Users(global::Talvera.AssetManagement.API.Client.State.UserData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetUsers_Users users = null!;
            if (data!.__typename == "User")
            {
                if (!data!.Id.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                users = new global::Talvera.AssetManagement.API.Client.GetUsers_Users_User(data!.Id!.Value, data!.UserName, data!.IsActive);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return users;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
