#nullable enable

using System;
using System.Collections.Generic;

namespace Talvera.AssetManagement.API.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public class CreateAssetInputInputValueFormatter
            : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter
            _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter
            _booleanFormatter = default!;

        public string TypeName { get; } = "CreateAssetInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver
                serializerResolver)
        {
            _stringFormatter = serializerResolver
                .GetInputValueFormatter("String");
            _booleanFormatter = serializerResolver
                .GetInputValueFormatter("Boolean");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is CreateAssetInput valueInputInfo &&
                runtimeValue is
                     global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo
                         stateInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var list = new List<KeyValuePair<string, object?>>();
            if (stateInfo.IsBarcodeSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "barcode",
                        FormatBarcode(valueInputInfo.Barcode)));
            }
            if (stateInfo.IsActabyteIDSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "actabyteID",
                        FormatActabyteID(valueInputInfo.ActabyteID)));
            }
            if (stateInfo.IsOwnerSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "owner",
                        FormatOwner(valueInputInfo.Owner)));
            }
            if (stateInfo.IsDeletedBySet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "deletedBy",
                        FormatDeletedBy(valueInputInfo.DeletedBy)));
            }
            if (stateInfo.IsLocationSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "location",
                        FormatLocation(valueInputInfo.Location)));
            }
            if (stateInfo.IsDataBearerSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "dataBearer",
                        FormatDataBearer(valueInputInfo.DataBearer)));
            }
            if (stateInfo.IsKindSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "kind",
                        FormatKind(valueInputInfo.Kind)));
            }
            if (stateInfo.IsBrandSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "brand",
                        FormatBrand(valueInputInfo.Brand)));
            }
            if (stateInfo.IsModelSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "model",
                        FormatModel(valueInputInfo.Model)));
            }
            if (stateInfo.IsSerialNumberSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "serialNumber",
                        FormatSerialNumber(valueInputInfo.SerialNumber)));
            }
            if (stateInfo.IsImeiNumberSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "imeiNumber",
                        FormatImeiNumber(valueInputInfo.ImeiNumber)));
            }
            if (stateInfo.IsMobileNumberSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "mobileNumber",
                        FormatMobileNumber(valueInputInfo.MobileNumber)));
            }
            if (stateInfo.IsSimcardNumberSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "simcardNumber",
                        FormatSimcardNumber(valueInputInfo.SimcardNumber)));
            }
            if (stateInfo.IsPukCodeSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "pukCode",
                        FormatPukCode(valueInputInfo.PukCode)));
            }
            if (stateInfo.IsLicenseplateNumberSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "licenseplateNumber",
                        FormatLicenseplateNumber(valueInputInfo.LicenseplateNumber)));
            }
            if (stateInfo.IsEnvironmentSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "environment",
                        FormatEnvironment(valueInputInfo.Environment)));
            }
            if (stateInfo.IsAdminRightsSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "adminRights",
                        FormatAdminRights(valueInputInfo.AdminRights)));
            }
            if (stateInfo.IsHandOverDocumentSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "handOverDocument",
                        FormatHandOverDocument(valueInputInfo.HandOverDocument)));
            }
            if (stateInfo.IsCommentsSet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "comments",
                        FormatComments(valueInputInfo.Comments)));
            }
            if (stateInfo.IsCurrentUsageHistorySet)
            {
                list.Add(
                    new KeyValuePair<string, object?>(
                        "currentUsageHistory",
                        FormatCurrentUsageHistory(valueInputInfo.CurrentUsageHistory)));
            }
            return list;
        }

        private object? FormatBarcode(string? input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(
                    nameof(input));
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatActabyteID(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatOwner(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatDeletedBy(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatLocation(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatDataBearer(bool? input)
        {            if (input is null)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatKind(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatBrand(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatModel(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatSerialNumber(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatImeiNumber(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatMobileNumber(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatSimcardNumber(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatPukCode(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatLicenseplateNumber(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatEnvironment(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatAdminRights(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatHandOverDocument(bool? input)
        {            if (input is null)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatComments(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatCurrentUsageHistory(string? input)
        {            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }
    }
}
