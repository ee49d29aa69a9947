namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserWithStatusResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public GetAssetsForUserWithStatusResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult);
        public global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;
            if(dataInfo is GetAssetsForUserWithStatusResultInfo resultInfo)
            {
                return new GetAssetsForUserWithStatusResult(MapNonNullableIGetAssetsForUserWithStatus_UsageNonNullableArray(resultInfo.Usage, snapshot));
            }
            throw new global::System.ArgumentException("GetAssetsForUserWithStatusResultInfo expected.");
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage> MapNonNullableIGetAssetsForUserWithStatus_UsageNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.State.UsageHistoryData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.IList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage> usage = new global::System.Collections.Generic.List<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage>();
            foreach (global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? usageItem in list)
            {
                usage.Add(MapNonNullableIGetAssetsForUserWithStatus_Usage(usageItem, snapshot));
            }
            return (global::System.Collections.Generic.IReadOnlyList<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage>)usage;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage MapNonNullableIGetAssetsForUserWithStatus_Usage(global::Talvera.AssetManagement.API.Client.State.UsageHistoryData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage usage = null!;
            if (data!.__typename == "UsageHistory")
            {
                if (!data!.AssetId.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                usage = new global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatus_Usage_UsageHistory(data!.AssetId!.Value, data!.Date, MapNonNullableIGetAssetsForUserWithStatus_Usage_Asset(data!.Asset ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return usage;
        }
        
        private global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage_Asset MapNonNullableIGetAssetsForUserWithStatus_Usage_Asset(global::Talvera.AssetManagement.API.Client.State.AssetData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatus_Usage_Asset asset = null!;
            if (data!.__typename == "Asset")
            {
                if (!data!.Id.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                asset = new global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatus_Usage_Asset_Asset(data!.Id!.Value, data!.Barcode, data!.ActabyteID, data!.Owner, data!.DeletedBy, data!.Location, data!.DataBearer, data!.Kind, data!.Brand, data!.Model, data!.SerialNumber, data!.ImeiNumber, data!.MobileNumber, data!.SimcardNumber, data!.PukCode, data!.LicenseplateNumber, data!.Environment, data!.AdminRights, data!.HandOverDocument, data!.Comments);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return asset;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
