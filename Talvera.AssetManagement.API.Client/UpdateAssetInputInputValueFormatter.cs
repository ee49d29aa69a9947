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

            if (runtimeValue is not UpdateAssetInput runtimeType ||
                runtimeValue is not IUpdateAssetInputInfo __info)
            {
                throw new ArgumentException("runtimeValue");
            }

            var __fields = new List<KeyValuePair<string, object?>>();

            if (__info.IsIdSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("id", FormatId(runtimeType.Id)));
            }

            if (__info.IsActabyteIDSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("actabyteID", FormatActabyteID(runtimeType.ActabyteID)));
            }

            if (__info.IsOwnerSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("owner", FormatOwner(runtimeType.Owner)));
            }

            if (__info.IsLocationSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("location", FormatLocation(runtimeType.Location)));
            }

            if (__info.IsKindSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("kind", FormatKind(runtimeType.Kind)));
            }

            if (__info.IsBrandSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("brand", FormatBrand(runtimeType.Brand)));
            }

            if (__info.IsModelSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("model", FormatModel(runtimeType.Model)));
            }

            if (__info.IsSerialNumberSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("serialNumber", FormatSerialNumber(runtimeType.SerialNumber)));
            }

            if (__info.IsImeiNumberSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("imeiNumber", FormatImeiNumber(runtimeType.ImeiNumber)));
            }

            if (__info.IsMobileNumberSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("mobileNumber", FormatMobileNumber(runtimeType.MobileNumber)));
            }

            if (__info.IsSimcardNumberSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("simcardNumber", FormatSimcardNumber(runtimeType.SimcardNumber)));
            }

            if (__info.IsPukCodeSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("pukCode", FormatPukCode(runtimeType.PukCode)));
            }

            if (__info.IsLicenseplateNumberSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("licenseplateNumber", FormatLicenseplateNumber(runtimeType.LicenseplateNumber)));
            }

            if (__info.IsEnvironmentSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("environment", FormatEnvironment(runtimeType.Environment)));
            }

            if (__info.IsAdminRightsSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("adminRights", FormatAdminRights(runtimeType.AdminRights)));
            }

            if (__info.IsHandOverDocumentSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("handOverDocument", FormatHandOverDocument(runtimeType.HandOverDocument)));
            }

            if (__info.IsCommentsSet)
            {
                __fields.Add(new KeyValuePair<string, object?>("comments", FormatComments(runtimeType.Comments)));
            }

            return __fields;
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
