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
    public class UpdateAssetInputInputValueFormatter
        : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _booleanFormatter = default!;

        public String TypeName => "UpdateAssetInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public object? Format(Object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not UpdateAssetInput valueInstance ||
                runtimeValue is not IUpdateAssetInputInfo valueInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var fieldList = new List<KeyValuePair<string, object?>>();

            if (valueInfo.IsIdSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("id", FormatId(valueInstance.Id)));
            }

            if (valueInfo.IsActabyteIDSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("actabyteID", FormatActabyteID(valueInstance.ActabyteID)));
            }

            if (valueInfo.IsOwnerSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("owner", FormatOwner(valueInstance.Owner)));
            }

            if (valueInfo.IsLocationSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("location", FormatLocation(valueInstance.Location)));
            }

            if (valueInfo.IsKindSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("kind", FormatKind(valueInstance.Kind)));
            }

            if (valueInfo.IsBrandSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("brand", FormatBrand(valueInstance.Brand)));
            }

            if (valueInfo.IsModelSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("model", FormatModel(valueInstance.Model)));
            }

            if (valueInfo.IsSerialNumberSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("serialNumber", FormatSerialNumber(valueInstance.SerialNumber)));
            }

            if (valueInfo.IsImeiNumberSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("imeiNumber", FormatImeiNumber(valueInstance.ImeiNumber)));
            }

            if (valueInfo.IsMobileNumberSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("mobileNumber", FormatMobileNumber(valueInstance.MobileNumber)));
            }

            if (valueInfo.IsSimcardNumberSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("simcardNumber", FormatSimcardNumber(valueInstance.SimcardNumber)));
            }

            if (valueInfo.IsPukCodeSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("pukCode", FormatPukCode(valueInstance.PukCode)));
            }

            if (valueInfo.IsLicenseplateNumberSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("licenseplateNumber", FormatLicenseplateNumber(valueInstance.LicenseplateNumber)));
            }

            if (valueInfo.IsEnvironmentSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("environment", FormatEnvironment(valueInstance.Environment)));
            }

            if (valueInfo.IsAdminRightsSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("adminRights", FormatAdminRights(valueInstance.AdminRights)));
            }

            if (valueInfo.IsHandOverDocumentSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("handOverDocument", FormatHandOverDocument(valueInstance.HandOverDocument)));
            }

            if (valueInfo.IsCommentsSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("comments", FormatComments(valueInstance.Comments)));
            }

            return fieldList;
        }

        // Int
        // NonNullType
        private object? FormatId(Int32 input)
            => _intFormatter.Format(input);

        private object? FormatActabyteID(String input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatOwner(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatLocation(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatKind(String input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatBrand(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatModel(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatSerialNumber(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatImeiNumber(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatMobileNumber(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatSimcardNumber(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatPukCode(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatLicenseplateNumber(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatEnvironment(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatAdminRights(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatHandOverDocument(Boolean? input)
        {
            if (input is null)
            {
                return input;
            }

            return _booleanFormatter.Format(input);
        }

        private object? FormatComments(String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }
}
