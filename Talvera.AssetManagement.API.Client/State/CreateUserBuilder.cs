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
    public class CreateUserBuilder
        : OperationResultBuilder<ICreateUserResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        public CreateUserBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<ICreateUserResult> resultDataFactory,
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
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>("Int") ??
                    throw new System.ArgumentException(
                        "No serializer for type `Int` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                    throw new System.ArgumentException(
                        "No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<ICreateUserResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var updatedEntityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new CreateUserResultInfo(
                Deserialize_ICreateUser_CreateUser(
                    obj.GetPropertyOrNull("createUser")),
                updatedEntityIds,
                snapshot!.Version);
        }

        private global::Talvera.AssetManagement.API.Client.State.UserEntityData? Deserialize_ICreateUser_CreateUser(JsonElement? obj)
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
                case "UserEntity":
                {
                    return new UserEntityData(
                        typeName,
                        Deserialize_NonNullableInt32(
                            obj.GetPropertyOrNull("id")),
                        Deserialize_String(
                            obj.GetPropertyOrNull("userName")),
                        Deserialize_Boolean(
                            obj.GetPropertyOrNull("isActive")));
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
