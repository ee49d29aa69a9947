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
    public class CreateAssetResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.CreateAssetResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public CreateAssetResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Talvera.AssetManagement.API.Client.ICreateAssetResult);

        public global::Talvera.AssetManagement.API.Client.CreateAssetResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Talvera.AssetManagement.API.Client.State.CreateAssetResultInfo resultInfo)
            {
                return new global::Talvera.AssetManagement.API.Client.CreateAssetResult(
                    MapICreateAsset_CreateAsset(resultInfo.CreateAsset, snapshot)
                );
            }

            throw new global::System.ArgumentException("CreateAssetResultInfo expected.");
        }

        private global::Talvera.AssetManagement.API.Client.ICreateAsset_CreateAsset? MapICreateAsset_CreateAsset(global::Talvera.AssetManagement.API.Client.State.AssetEntityData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Talvera.AssetManagement.API.Client.ICreateAsset_CreateAsset? entity = default;

            if (data?.__typename.Equals("AssetEntity", global::System.StringComparison.Ordinal) ?? false)
            {
                int id = (data.Id ?? throw new global::System.ArgumentNullException());
                string? barcode = data.Barcode;
                string? actabyteID = data.ActabyteID;
                string? owner = data.Owner;
                string? deletedBy = data.DeletedBy;
                string? location = data.Location;
                bool dataBearer = (data.DataBearer ?? throw new global::System.ArgumentNullException());
                string? kind = data.Kind;
                string? brand = data.Brand;
                string? model = data.Model;
                string? serialNumber = data.SerialNumber;
                string? imeiNumber = data.ImeiNumber;
                string? mobileNumber = data.MobileNumber;
                string? simcardNumber = data.SimcardNumber;
                string? pukCode = data.PukCode;
                string? licenseplateNumber = data.LicenseplateNumber;
                string? environment = data.Environment;
                string? adminRights = data.AdminRights;
                bool? handOverDocument = data.HandOverDocument;
                string? comments = data.Comments;

                entity = new global::Talvera.AssetManagement.API.Client.CreateAsset_CreateAsset_AssetEntity(id, barcode, actabyteID, owner, deletedBy, location, dataBearer, kind, brand, model, serialNumber, imeiNumber, mobileNumber, simcardNumber, pukCode, licenseplateNumber, environment, adminRights, handOverDocument, comments);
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
