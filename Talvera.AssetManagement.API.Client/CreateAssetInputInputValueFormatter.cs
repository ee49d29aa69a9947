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

            if (!(runtimeValue is CreateAssetInput valueInstance &&
                runtimeValue is
                     global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo
                         valueInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsBarcodeSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "barcode",
                        FormatBarcode(valueInstance.Barcode)));
            }
            if (valueInfo.IsActabyteIDSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "actabyteID",
                        FormatActabyteID(valueInstance.ActabyteID)));
            }
            if (valueInfo.IsOwnerSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "owner",
                        FormatOwner(valueInstance.Owner)));
            }
            if (valueInfo.IsDeletedBySet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "deletedBy",
                        FormatDeletedBy(valueInstance.DeletedBy)));
            }
            if (valueInfo.IsLocationSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "location",
                        FormatLocation(valueInstance.Location)));
            }
            if (valueInfo.IsDataBearerSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "dataBearer",
                        FormatDataBearer(valueInstance.DataBearer)));
            }
            if (valueInfo.IsKindSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "kind",
                        FormatKind(valueInstance.Kind)));
            }
            if (valueInfo.IsBrandSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "brand",
                        FormatBrand(valueInstance.Brand)));
            }
            if (valueInfo.IsModelSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "model",
                        FormatModel(valueInstance.Model)));
            }
            if (valueInfo.IsSerialNumberSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "serialNumber",
                        FormatSerialNumber(valueInstance.SerialNumber)));
            }
            if (valueInfo.IsImeiNumberSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "imeiNumber",
                        FormatImeiNumber(valueInstance.ImeiNumber)));
            }
            if (valueInfo.IsMobileNumberSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "mobileNumber",
                        FormatMobileNumber(valueInstance.MobileNumber)));
            }
            if (valueInfo.IsSimcardNumberSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "simcardNumber",
                        FormatSimcardNumber(valueInstance.SimcardNumber)));
            }
            if (valueInfo.IsPukCodeSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "pukCode",
                        FormatPukCode(valueInstance.PukCode)));
            }
            if (valueInfo.IsLicenseplateNumberSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "licenseplateNumber",
                        FormatLicenseplateNumber(valueInstance.LicenseplateNumber)));
            }
            if (valueInfo.IsEnvironmentSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "environment",
                        FormatEnvironment(valueInstance.Environment)));
            }
            if (valueInfo.IsAdminRightsSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "adminRights",
                        FormatAdminRights(valueInstance.AdminRights)));
            }
            if (valueInfo.IsHandOverDocumentSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "handOverDocument",
                        FormatHandOverDocument(valueInstance.HandOverDocument)));
            }
            if (valueInfo.IsCommentsSet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "comments",
                        FormatComments(valueInstance.Comments)));
            }
            if (valueInfo.IsCurrentUsageHistorySet)
            {
                fieldList.Add(
                    new KeyValuePair<string, object?>(
                        "currentUsageHistory",
                        FormatCurrentUsageHistory(valueInstance.CurrentUsageHistory)));
            }
            return fieldList;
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
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatOwner(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatDeletedBy(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatLocation(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatDataBearer(bool? input)
        {
            if (input is null)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatKind(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatBrand(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatModel(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatSerialNumber(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatImeiNumber(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatMobileNumber(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatSimcardNumber(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatPukCode(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatLicenseplateNumber(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatEnvironment(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatAdminRights(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatHandOverDocument(bool? input)
        {
            if (input is null)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatComments(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatCurrentUsageHistory(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }
    }
}
