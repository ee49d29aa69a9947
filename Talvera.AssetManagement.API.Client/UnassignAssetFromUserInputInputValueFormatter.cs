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

            if (runtimeValue is not UnassignAssetFromUserInput runtimeType ||
                runtimeValue is not IUnassignAssetFromUserInputInfo __info)
            {
                throw new ArgumentException("runtimeValue");
            }

            var __fields = new List<KeyValuePair<string, object?>>();

            if (__info.IsUserIdSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("userId", FormatUserId(runtimeType.UserId)));
            }

            if (__info.IsAssetIdSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("assetId", FormatAssetId(runtimeType.AssetId)));
            }

            return __fields;
        }

        private object? FormatUserId(Int32 input)
            => _intFormatter.Format(input);

        private object? FormatAssetId(Int32 input)
            => _intFormatter.Format(input);
    }
}
