namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UpdateAssetResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.UpdateAssetResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public UpdateAssetResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.IUpdateAssetResult);
        public global::Talvera.AssetManagement.API.Client.UpdateAssetResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;
            if(dataInfo is UpdateAssetResultInfo resultInfo)
            {
                return new UpdateAssetResult(MapIUpdateAsset_UpdateAsset(resultInfo.UpdateAsset, snapshot));
            }
            throw new global::System.ArgumentException("UpdateAssetResultInfo expected.");
        }
        
        private global::Talvera.AssetManagement.API.Client.IUpdateAsset_UpdateAsset? MapIUpdateAsset_UpdateAsset(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            global::Talvera.AssetManagement.API.Client.IUpdateAsset_UpdateAsset? updateAsset = null;
            if (data?.__typename == "AssetEntity")
            {
                updateAsset = new global::Talvera.AssetManagement.API.Client.UpdateAsset_UpdateAsset_AssetEntity(data.Barcode, data.ActabyteID, data.Owner, data.DeletedBy, data.Location, data.Kind, data.Brand, data.Model, data.SerialNumber, data.ImeiNumber, data.MobileNumber, data.SimcardNumber, data.PukCode, data.LicenseplateNumber, data.Environment, data.AdminRights, data.HandOverDocument, data.Comments);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return updateAsset;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
