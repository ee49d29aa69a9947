#nullable enable

using System;
using System.Collections.Generic;

namespace Talvera.AssetManagement.API.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public class DeleteAssetInputInputValueFormatter
            : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter
            _intFormatter = default!;

        public string TypeName { get; } = "DeleteAssetInput";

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

            if (!(runtimeValue is DeleteAssetInput valueInstance &&
                runtimeValue is
                     global::Talvera.AssetManagement.API.Client.State.IDeleteAssetInputInfo
                         valueInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsIdSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "id",
                        FormatId(valueInstance.Id)));
            }
            return fieldList;
        }

        private object? FormatId(int input)
        {
            return _intFormatter.Format(input);
        }
    }
}
