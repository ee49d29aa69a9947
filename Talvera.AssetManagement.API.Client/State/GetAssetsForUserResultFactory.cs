namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.GetAssetsForUserResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public GetAssetsForUserResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult);
        public global::Talvera.AssetManagement.API.Client.GetAssetsForUserResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;
            if(dataInfo is GetAssetsForUserResultInfo resultInfo)
            {
                return new GetAssetsForUserResult(MapNonNullableIGetAssetsForUser_UsersNonNullableArray(resultInfo.Users, snapshot));
            }
            throw new global::System.ArgumentException("GetAssetsForUserResultInfo expected.");
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users> MapNonNullableIGetAssetsForUser_UsersNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UserData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users> users = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users>();
            foreach (global::Talvera.AssetManagement.API.Client.State.UserData? usersItem in list)
            {
                users.Add(MapNonNullableIGetAssetsForUser_Users(usersItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users>)users;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users MapNonNullableIGetAssetsForUser_Users(global::Talvera.AssetManagement.API.Client.State.UserData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users users = null!;
            if (data!.__typename == "User")
            {
                users = new global::Talvera.AssetManagement.API.Client.GetAssetsForUser_Users_User(data!.UserName, MapNonNullableIGetAssetsForUser_Users_UsageHistoriesNonNullableArray(data!.UsageHistories ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return users;
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories> MapNonNullableIGetAssetsForUser_Users_UsageHistoriesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UsageHistoryData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories> usageHistories = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories>();
            foreach (global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? usageHistoriesItem in list)
            {
                usageHistories.Add(MapNonNullableIGetAssetsForUser_Users_UsageHistories(usageHistoriesItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories>)usageHistories;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories MapNonNullableIGetAssetsForUser_Users_UsageHistories(global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories usageHistories = null!;
            if (data!.__typename == "UsageHistory")
            {
                usageHistories = new global::Talvera.AssetManagement.API.Client.GetAssetsForUser_Users_UsageHistories_UsageHistory(data!.UserId, data!.Date, data!.Status, MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset(data!.Asset ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return usageHistories;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset(global::Talvera.AssetManagement.API.Client.State.AssetData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset asset = null!;
            if (data!.__typename == "Asset")
            {
                if (!data!.Id.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                asset = new global::Talvera.AssetManagement.API.Client.GetAssetsForUser_Users_UsageHistories_Asset_Asset(data!.Id!.Value, data!.Barcode, data!.ActabyteID, data!.Owner, data!.DeletedBy, data!.Location, data!.DataBearer, data!.Kind, data!.Brand, data!.Model, data!.SerialNumber, data!.ImeiNumber, data!.MobileNumber, data!.SimcardNumber, data!.PukCode, data!.LicenseplateNumber, data!.Environment, data!.AdminRights, data!.HandOverDocument, data!.Comments, MapIGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory(data!.CurrentUsageHistory, snapshot), MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset_UsageHistoriesNonNullableArray(data!.UsageHistories ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return asset;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory? MapIGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory(global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory? currentUsageHistory = null;
            if (data?.__typename == "UsageHistory")
            {
                currentUsageHistory = new global::Talvera.AssetManagement.API.Client.GetAssetsForUser_Users_UsageHistories_Asset_CurrentUsageHistory_UsageHistory(data.UserId, data.Date, data.Status);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return currentUsageHistory;
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories> MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset_UsageHistoriesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UsageHistoryData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories> usageHistories = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories>();
            foreach (global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? usageHistoriesItem in list)
            {
                usageHistories.Add(MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories(usageHistoriesItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories>)usageHistories;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories MapNonNullableIGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories(global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUser_Users_UsageHistories_Asset_UsageHistories usageHistories = null!;
            if (data!.__typename == "UsageHistory")
            {
                usageHistories = new global::Talvera.AssetManagement.API.Client.GetAssetsForUser_Users_UsageHistories_Asset_UsageHistories_UsageHistory(data!.UserId, data!.Date, data!.Status);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return usageHistories;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
