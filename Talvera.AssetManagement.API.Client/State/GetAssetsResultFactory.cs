namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.GetAssetsResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public GetAssetsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsResult);
        public global::Talvera.AssetManagement.API.Client.GetAssetsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;
            if(dataInfo is GetAssetsResultInfo resultInfo)
            {
                return new GetAssetsResult(MapNonNullableIGetAssets_AssetsNonNullableArray(resultInfo.Assets, snapshot));
            }
            throw new global::System.ArgumentException("GetAssetsResultInfo expected.");
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssets_Assets> MapNonNullableIGetAssets_AssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.AssetData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetAssets_Assets> assets = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetAssets_Assets>();
            foreach (global::Talvera.AssetManagement.API.Client.State.AssetData? assetsItem in list)
            {
                assets.Add(MapNonNullableIGetAssets_Assets(assetsItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssets_Assets>)assets;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssets_Assets MapNonNullableIGetAssets_Assets(global::Talvera.AssetManagement.API.Client.State.AssetData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssets_Assets assets = null!;
            if (data!.__typename == "Asset")
            {
                if (!data!.Id.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                assets = new global::Talvera.AssetManagement.API.Client.GetAssets_Assets_Asset(data!.Id!.Value, data!.Barcode, data!.ActabyteID, data!.Owner, data!.DeletedBy, data!.Location, data!.DataBearer, data!.Kind, data!.Brand, data!.Model, data!.SerialNumber, data!.ImeiNumber, data!.MobileNumber, data!.SimcardNumber, data!.PukCode, data!.LicenseplateNumber, data!.Environment, data!.AdminRights, data!.HandOverDocument, data!.Comments, MapIGetAssets_Assets_CurrentUsageHistory(data!.CurrentUsageHistory, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return assets;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssets_Assets_CurrentUsageHistory? MapIGetAssets_Assets_CurrentUsageHistory(global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Talvera.AssetManagement.API.Client.IGetAssets_Assets_CurrentUsageHistory? currentUsageHistory = null;
            if (data?.__typename == "UsageHistory")
            {
                currentUsageHistory = new global::Talvera.AssetManagement.API.Client.GetAssets_Assets_CurrentUsageHistory_UsageHistory(data.UserId, data.Date, data.Status);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return currentUsageHistory;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
