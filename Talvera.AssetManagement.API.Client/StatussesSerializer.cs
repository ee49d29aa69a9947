using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake.Http.Serializers;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class StatussesSerializer
        : IInputValueFormatter
        , ILeafValueParser<global::System.String, Statusses>
    {
        public String TypeName => "Statusses";

        public Statusses Parse(String serializedValue) =>
            serializedValue switch
            {
                "ACTIVE" => Statusses.Active,
                "RETURNED" => Statusses.Returned,
                "ERASED" => Statusses.Erased,
                "IN_STOCK" => Statusses.InStock,
                "DELETED" => Statusses.Deleted,
                "HISTORICAL" => Statusses.Historical,
                "AUDIT" => Statusses.Audit,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum Statusses"),
            };

        public Object? Format(Object? runtimeValue) =>
            runtimeValue is Statusses enumValue
                ? enumValue switch
                {
                    Statusses.Active => "ACTIVE",
                    Statusses.Returned => "RETURNED",
                    Statusses.Erased => "ERASED",
                    Statusses.InStock => "IN_STOCK",
                    Statusses.Deleted => "DELETED",
                    Statusses.Historical => "HISTORICAL",
                    Statusses.Audit => "AUDIT",
                    _ => throw new GraphQLClientException($"Enum Statusses value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum Statusses value '{runtimeValue}' can't be converted to string");
    }
}
