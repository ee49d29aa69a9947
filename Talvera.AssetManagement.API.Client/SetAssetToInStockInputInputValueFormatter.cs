#nullable enable

using System;
using System.Collections.Generic;

namespace Talvera.AssetManagement.API.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public class SetAssetToInStockInputInputValueFormatter
            : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter
            _intFormatter = default!;

        public string TypeName { get; } = "SetAssetToInStockInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver
                serializerResolver)
        {
            _intFormatter = serializerResolver
                .GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is SetAssetToInStockInput valueInputInfo &&
                runtimeValue is
                     global::Talvera.AssetManagement.API.Client.State.ISetAssetToInStockInputInfo
                         stateInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var list = new List<KeyValuePair<string, object?>>();
            if (stateInfo.IsIdSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "id",
                        FormatId(valueInputInfo.Id)));
            }
            return list;
        }

        private object? FormatId(int input)
        {
            return _intFormatter.Format(input);
        }
    }
}
