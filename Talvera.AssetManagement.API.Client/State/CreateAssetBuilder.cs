using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Talvera.AssetManagement.API.Client.State
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class CreateAssetBuilder
        : OperationResultBuilder<ICreateAssetResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;
        private readonly ILeafValueParser<int, int> _intParser;

        public CreateAssetBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<ICreateAssetResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new System.ArgumentNullException(
                    nameof(resultDataFactory));

            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                    throw new System.ArgumentException(
                        "No serializer for type `String` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                    throw new System.ArgumentException(
                        "No serializer for type `Boolean` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>("Int") ??
                    throw new System.ArgumentException(
                        "No serializer for type `Int` found.");
        }

        protected override IOperationResultDataFactory<ICreateAssetResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var updatedEntityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new CreateAssetResultInfo(
                Deserialize_ICreateAsset_CreateAsset(
                    obj.GetPropertyOrNull("createAsset")),
                updatedEntityIds,
                snapshot!.Version);
        }

        private global::Talvera.AssetManagement.API.Client.State.AssetEntityData? Deserialize_ICreateAsset_CreateAsset(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "AssetEntity":
                {
                    return new AssetEntityData(
                        typeName,
                        Deserialize_NonNullableInt32(
                            obj.GetPropertyOrNull("id")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("barcode")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("actabyteID")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("owner")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("deletedBy")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("location")),
                        Deserialize_NonNullableBoolean(
                            obj.GetPropertyOrNull("dataBearer")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("kind")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("brand")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("model")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("serialNumber")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("imeiNumber")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("mobileNumber")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("simcardNumber")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("pukCode")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("licenseplateNumber")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("environment")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("adminRights")),
                        Deserialize_Boolean(
                            obj.GetPropertyOrNull("handOverDocument")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("comments")));
                }

                default:
                    throw new System.NotSupportedException();
            }
        }

        private int Deserialize_NonNullableInt32(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        private string? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private bool Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }

        private bool? Deserialize_Boolean(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }

            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }
    }
}
