using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake.Http.Serializers;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UnassignAssetFromUserInputInputValueFormatter
        : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;

        public String TypeName => "UnassignAssetFromUserInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(Object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not UnassignAssetFromUserInput valueInstance ||
                runtimeValue is not IUnassignAssetFromUserInputInfo valueInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var fieldList = new List<KeyValuePair<string, object?>>();

            if (valueInfo.IsUserIdSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("userId", FormatUserId(valueInstance.UserId)));
            }

            if (valueInfo.IsAssetIdSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("assetId", FormatAssetId(valueInstance.AssetId)));
            }

            return fieldList;
        }

        private object? FormatUserId(Int32 input)
            => _intFormatter.Format(input);

        private object? FormatAssetId(Int32 input)
            => _intFormatter.Format(input);
    }
}
