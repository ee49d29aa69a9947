#nullable enable
using System;
using System.CodeDom.Compiler;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public class CreateAssetInput
        : global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo
            , System.IEquatable<CreateAssetInput>
    {
        private string _value_barcode = default!;
        private bool _set_barcode;
        private string? _value_actabyteID = default!;
        private bool _set_actabyteID;
        private string? _value_owner = default!;
        private bool _set_owner;
        private string? _value_deletedBy = default!;
        private bool _set_deletedBy;
        private string? _value_location = default!;
        private bool _set_location;
        private bool? _value_dataBearer = default!;
        private bool _set_dataBearer;
        private string? _value_kind = default!;
        private bool _set_kind;
        private string? _value_brand = default!;
        private bool _set_brand;
        private string? _value_model = default!;
        private bool _set_model;
        private string? _value_serialNumber = default!;
        private bool _set_serialNumber;
        private string? _value_imeiNumber = default!;
        private bool _set_imeiNumber;
        private string? _value_mobileNumber = default!;
        private bool _set_mobileNumber;
        private string? _value_simcardNumber = default!;
        private bool _set_simcardNumber;
        private string? _value_pukCode = default!;
        private bool _set_pukCode;
        private string? _value_licenseplateNumber = default!;
        private bool _set_licenseplateNumber;
        private string? _value_environment = default!;
        private bool _set_environment;
        private string? _value_adminRights = default!;
        private bool _set_adminRights;
        private bool? _value_handOverDocument = default!;
        private bool _set_handOverDocument;
        private string? _value_comments = default!;
        private bool _set_comments;
        private string? _value_currentUsageHistory = default!;
        private bool _set_currentUsageHistory;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CreateAssetInput)obj);
        }

        public virtual bool Equals(CreateAssetInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Barcode.Equals(other.Barcode)
            && (ActabyteID is null && other.ActabyteID is null ||
            ActabyteID is not null && ActabyteID.Equals(
                other.ActabyteID))
            && (Owner is null && other.Owner is null ||
            Owner is not null && Owner.Equals(
                other.Owner))
            && (DeletedBy is null && other.DeletedBy is null ||
            DeletedBy is not null && DeletedBy.Equals(
                other.DeletedBy))
            && (Location is null && other.Location is null ||
            Location is not null && Location.Equals(
                other.Location))
            && (DataBearer.Equals(other.DataBearer))
            && (Kind is null && other.Kind is null ||
            Kind is not null && Kind.Equals(
                other.Kind))
            && (Brand is null && other.Brand is null ||
            Brand is not null && Brand.Equals(
                other.Brand))
            && (Model is null && other.Model is null ||
            Model is not null && Model.Equals(
                other.Model))
            && (SerialNumber is null && other.SerialNumber is null ||
            SerialNumber is not null && SerialNumber.Equals(
                other.SerialNumber))
            && (ImeiNumber is null && other.ImeiNumber is null ||
            ImeiNumber is not null && ImeiNumber.Equals(
                other.ImeiNumber))
            && (MobileNumber is null && other.MobileNumber is null ||
            MobileNumber is not null && MobileNumber.Equals(
                other.MobileNumber))
            && (SimcardNumber is null && other.SimcardNumber is null ||
            SimcardNumber is not null && SimcardNumber.Equals(
                other.SimcardNumber))
            && (PukCode is null && other.PukCode is null ||
            PukCode is not null && PukCode.Equals(
                other.PukCode))
            && (LicenseplateNumber is null && other.LicenseplateNumber is null ||
            LicenseplateNumber is not null && LicenseplateNumber.Equals(
                other.LicenseplateNumber))
            && (Environment is null && other.Environment is null ||
            Environment is not null && Environment.Equals(
                other.Environment))
            && (AdminRights is null && other.AdminRights is null ||
            AdminRights is not null && AdminRights.Equals(
                other.AdminRights))
            && (HandOverDocument.Equals(other.HandOverDocument))
            && (Comments is null && other.Comments is null ||
            Comments is not null && Comments.Equals(
                other.Comments))
            && (CurrentUsageHistory is null && other.CurrentUsageHistory is null ||
            CurrentUsageHistory is not null && CurrentUsageHistory.Equals(
                other.CurrentUsageHistory));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Barcode.GetHashCode();

                if (ActabyteID != null)
                {
                    hash ^= 397 * ActabyteID.GetHashCode();
                }

                if (Owner != null)
                {
                    hash ^= 397 * Owner.GetHashCode();
                }

                if (DeletedBy != null)
                {
                    hash ^= 397 * DeletedBy.GetHashCode();
                }

                if (Location != null)
                {
                    hash ^= 397 * Location.GetHashCode();
                }

                if (DataBearer.HasValue)
                {
                    hash ^= 397 * DataBearer.GetHashCode();
                }

                if (Kind != null)
                {
                    hash ^= 397 * Kind.GetHashCode();
                }

                if (Brand != null)
                {
                    hash ^= 397 * Brand.GetHashCode();
                }

                if (Model != null)
                {
                    hash ^= 397 * Model.GetHashCode();
                }

                if (SerialNumber != null)
                {
                    hash ^= 397 * SerialNumber.GetHashCode();
                }

                if (ImeiNumber != null)
                {
                    hash ^= 397 * ImeiNumber.GetHashCode();
                }

                if (MobileNumber != null)
                {
                    hash ^= 397 * MobileNumber.GetHashCode();
                }

                if (SimcardNumber != null)
                {
                    hash ^= 397 * SimcardNumber.GetHashCode();
                }

                if (PukCode != null)
                {
                    hash ^= 397 * PukCode.GetHashCode();
                }

                if (LicenseplateNumber != null)
                {
                    hash ^= 397 * LicenseplateNumber.GetHashCode();
                }

                if (Environment != null)
                {
                    hash ^= 397 * Environment.GetHashCode();
                }

                if (AdminRights != null)
                {
                    hash ^= 397 * AdminRights.GetHashCode();
                }

                if (HandOverDocument.HasValue)
                {
                    hash ^= 397 * HandOverDocument.GetHashCode();
                }

                if (Comments != null)
                {
                    hash ^= 397 * Comments.GetHashCode();
                }

                if (CurrentUsageHistory != null)
                {
                    hash ^= 397 * CurrentUsageHistory.GetHashCode();
                }

                return hash;
            }
        }

        public string Barcode
        {
            get => _value_barcode;
            set
            {
                _set_barcode = true;
                _value_barcode = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsBarcodeSet => _set_barcode;

        public string? ActabyteID
        {
            get => _value_actabyteID;
            set
            {
                _set_actabyteID = true;
                _value_actabyteID = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsActabyteIDSet => _set_actabyteID;

        public string? Owner
        {
            get => _value_owner;
            set
            {
                _set_owner = true;
                _value_owner = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsOwnerSet => _set_owner;

        public string? DeletedBy
        {
            get => _value_deletedBy;
            set
            {
                _set_deletedBy = true;
                _value_deletedBy = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsDeletedBySet => _set_deletedBy;

        public string? Location
        {
            get => _value_location;
            set
            {
                _set_location = true;
                _value_location = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsLocationSet => _set_location;

        public bool? DataBearer
        {
            get => _value_dataBearer;
            set
            {
                _set_dataBearer = true;
                _value_dataBearer = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsDataBearerSet => _set_dataBearer;

        public string? Kind
        {
            get => _value_kind;
            set
            {
                _set_kind = true;
                _value_kind = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsKindSet => _set_kind;

        public string? Brand
        {
            get => _value_brand;
            set
            {
                _set_brand = true;
                _value_brand = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsBrandSet => _set_brand;

        public string? Model
        {
            get => _value_model;
            set
            {
                _set_model = true;
                _value_model = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsModelSet => _set_model;

        public string? SerialNumber
        {
            get => _value_serialNumber;
            set
            {
                _set_serialNumber = true;
                _value_serialNumber = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsSerialNumberSet => _set_serialNumber;

        public string? ImeiNumber
        {
            get => _value_imeiNumber;
            set
            {
                _set_imeiNumber = true;
                _value_imeiNumber = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsImeiNumberSet => _set_imeiNumber;

        public string? MobileNumber
        {
            get => _value_mobileNumber;
            set
            {
                _set_mobileNumber = true;
                _value_mobileNumber = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsMobileNumberSet => _set_mobileNumber;

        public string? SimcardNumber
        {
            get => _value_simcardNumber;
            set
            {
                _set_simcardNumber = true;
                _value_simcardNumber = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsSimcardNumberSet => _set_simcardNumber;

        public string? PukCode
        {
            get => _value_pukCode;
            set
            {
                _set_pukCode = true;
                _value_pukCode = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsPukCodeSet => _set_pukCode;

        public string? LicenseplateNumber
        {
            get => _value_licenseplateNumber;
            set
            {
                _set_licenseplateNumber = true;
                _value_licenseplateNumber = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsLicenseplateNumberSet => _set_licenseplateNumber;

        public string? Environment
        {
            get => _value_environment;
            set
            {
                _set_environment = true;
                _value_environment = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsEnvironmentSet => _set_environment;

        public string? AdminRights
        {
            get => _value_adminRights;
            set
            {
                _set_adminRights = true;
                _value_adminRights = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsAdminRightsSet => _set_adminRights;

        public bool? HandOverDocument
        {
            get => _value_handOverDocument;
            set
            {
                _set_handOverDocument = true;
                _value_handOverDocument = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsHandOverDocumentSet => _set_handOverDocument;

        public string? Comments
        {
            get => _value_comments;
            set
            {
                _set_comments = true;
                _value_comments = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsCommentsSet => _set_comments;

        public string? CurrentUsageHistory
        {
            get => _value_currentUsageHistory;
            set
            {
                _set_currentUsageHistory = true;
                _value_currentUsageHistory = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.ICreateAssetInputInfo.IsCurrentUsageHistorySet => _set_currentUsageHistory;
    }
}
