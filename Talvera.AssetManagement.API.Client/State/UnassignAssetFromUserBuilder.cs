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
    public class UnassignAssetFromUserBuilder
        : OperationResultBuilder<IUnassignAssetFromUserResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<int, int> _intParser;

        public UnassignAssetFromUserBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IUnassignAssetFromUserResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new System.ArgumentNullException(
                    nameof(resultDataFactory));

            _intParser =
                serializerResolver.GetLeafValueParser<int, int>("Int") ??
                    throw new System.ArgumentException(
                        "No serializer for type `Int` found.");
        }

        protected override IOperationResultDataFactory<IUnassignAssetFromUserResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var updatedEntityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new UnassignAssetFromUserResultInfo(
                Deserialize_IUnassignAssetFromUser_UnassignAssetFromUser(
                    obj.GetPropertyOrNull("unassignAssetFromUser")),
                updatedEntityIds,
                snapshot!.Version);
        }

        private global::Talvera.AssetManagement.API.Client.State.AssetEntityData? Deserialize_IUnassignAssetFromUser_UnassignAssetFromUser(JsonElement? obj)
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
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null);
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
    }
}
