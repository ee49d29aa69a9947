using StrawberryShake.Json;

namespace Talvera.AssetManagement.API.Client.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class AssignAssetToUserBuilder : global::StrawberryShake.OperationResultBuilder<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        public AssignAssetToUserBuilder(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityIdSerializer idSerializer, global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult> resultDataFactory, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult> ResultDataFactory { get; }
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var updatedEntityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            return new global::Talvera.AssetManagement.API.Client.State.AssignAssetToUserResultInfo(Deserialize_IAssignAssetToUser_AssignAssetToUser(obj.GetPropertyOrNull("assignAssetToUser")), updatedEntityIds, snapshot.Version);
        }
        
        private global::Talvera.AssetManagement.API.Client.State.AssetEntityData? Deserialize_IAssignAssetToUser_AssignAssetToUser(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "AssetEntity":
                    return new global::Talvera.AssetManagement.API.Client.State.AssetEntityData(typeName, Deserialize_NonNullableInt32(obj.GetPropertyOrNull("id")));
                default:
                            throw new global::System.NotSupportedException();
            }
        }
        
        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _intParser.Parse(obj.Value.GetInt32());
        }
    }
}
