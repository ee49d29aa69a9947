using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Http.Serializers;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UpdateAssetInput : Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo, global::System.IEquatable<UpdateAssetInput>
    {
        private int _value_id;
        private Boolean _set_id;
        private string _value_actabyteID;
        private Boolean _set_actabyteID;
        private string? _value_owner;
        private Boolean _set_owner;
        private string? _value_location;
        private Boolean _set_location;
        private string _value_kind;
        private Boolean _set_kind;
        private string? _value_brand;
        private Boolean _set_brand;
        private string? _value_model;
        private Boolean _set_model;
        private string? _value_serialNumber;
        private Boolean _set_serialNumber;
        private string? _value_imeiNumber;
        private Boolean _set_imeiNumber;
        private string? _value_mobileNumber;
        private Boolean _set_mobileNumber;
        private string? _value_simcardNumber;
        private Boolean _set_simcardNumber;
        private string? _value_pukCode;
        private Boolean _set_pukCode;
        private string? _value_licenseplateNumber;
        private Boolean _set_licenseplateNumber;
        private string? _value_environment;
        private Boolean _set_environment;
        private string? _value_adminRights;
        private Boolean _set_adminRights;
        private bool? _value_handOverDocument;
        private Boolean _set_handOverDocument;
        private string? _value_comments;
        private Boolean _set_comments;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((UpdateAssetInput)obj);
        }

        public virtual bool Equals(UpdateAssetInput? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return global::System.Object.Equals(Id, other.Id) && 
                ActabyteID.Equals(other.ActabyteID) && 
                (Owner is null && other.Owner is null || Owner is not null && Owner.Equals(other.Owner)) && 
                (Location is null && other.Location is null || Location is not null && Location.Equals(other.Location)) && 
                Kind.Equals(other.Kind) && 
                (Brand is null && other.Brand is null || Brand is not null && Brand.Equals(other.Brand)) && 
                (Model is null && other.Model is null || Model is not null && Model.Equals(other.Model)) && 
                (SerialNumber is null && other.SerialNumber is null || SerialNumber is not null && SerialNumber.Equals(other.SerialNumber)) && 
                (ImeiNumber is null && other.ImeiNumber is null || ImeiNumber is not null && ImeiNumber.Equals(other.ImeiNumber)) && 
                (MobileNumber is null && other.MobileNumber is null || MobileNumber is not null && MobileNumber.Equals(other.MobileNumber)) && 
                (SimcardNumber is null && other.SimcardNumber is null || SimcardNumber is not null && SimcardNumber.Equals(other.SimcardNumber)) && 
                (PukCode is null && other.PukCode is null || PukCode is not null && PukCode.Equals(other.PukCode)) && 
                (LicenseplateNumber is null && other.LicenseplateNumber is null || LicenseplateNumber is not null && LicenseplateNumber.Equals(other.LicenseplateNumber)) && 
                (Environment is null && other.Environment is null || Environment is not null && Environment.Equals(other.Environment)) && 
                (AdminRights is null && other.AdminRights is null || AdminRights is not null && AdminRights.Equals(other.AdminRights)) && 
                global::System.Object.Equals(HandOverDocument, other.HandOverDocument) && 
                (Comments is null && other.Comments is null || Comments is not null && Comments.Equals(other.Comments));
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * ActabyteID.GetHashCode();
            if (Owner is not null)
            {
                hash ^= 397 * Owner.GetHashCode();
            }
            if (Location is not null)
            {
                hash ^= 397 * Location.GetHashCode();
            }
            hash ^= 397 * Kind.GetHashCode();
            if (Brand is not null)
            {
                hash ^= 397 * Brand.GetHashCode();
            }
            if (Model is not null)
            {
                hash ^= 397 * Model.GetHashCode();
            }
            if (SerialNumber is not null)
            {
                hash ^= 397 * SerialNumber.GetHashCode();
            }
            if (ImeiNumber is not null)
            {
                hash ^= 397 * ImeiNumber.GetHashCode();
            }
            if (MobileNumber is not null)
            {
                hash ^= 397 * MobileNumber.GetHashCode();
            }
            if (SimcardNumber is not null)
            {
                hash ^= 397 * SimcardNumber.GetHashCode();
            }
            if (PukCode is not null)
            {
                hash ^= 397 * PukCode.GetHashCode();
            }
            if (LicenseplateNumber is not null)
            {
                hash ^= 397 * LicenseplateNumber.GetHashCode();
            }
            if (Environment is not null)
            {
                hash ^= 397 * Environment.GetHashCode();
            }
            if (AdminRights is not null)
            {
                hash ^= 397 * AdminRights.GetHashCode();
            }
            if (HandOverDocument.HasValue)
            {
                hash ^= 397 * HandOverDocument.GetHashCode();
            }
            if (Comments is not null)
            {
                hash ^= 397 * Comments.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Assetid to select the asset which will be updated
        /// </summary>
        public Int32 Id
        {
            get
            {
                return _value_id;
            }
            set
            {
                _set_id = true;
                _value_id = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsIdSet
        {
            get { return _set_id; }
        }

        public String ActabyteID
        {
            get
            {
                return _value_actabyteID;
            }
            set
            {
                _set_actabyteID = true;
                _value_actabyteID = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsActabyteIDSet
        {
            get { return _set_actabyteID; }
        }

        public String? Owner
        {
            get
            {
                return _value_owner;
            }
            set
            {
                _set_owner = true;
                _value_owner = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsOwnerSet
        {
            get { return _set_owner; }
        }

        public String? Location
        {
            get
            {
                return _value_location;
            }
            set
            {
                _set_location = true;
                _value_location = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsLocationSet
        {
            get { return _set_location; }
        }

        public String Kind
        {
            get
            {
                return _value_kind;
            }
            set
            {
                _set_kind = true;
                _value_kind = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsKindSet
        {
            get { return _set_kind; }
        }

        public String? Brand
        {
            get
            {
                return _value_brand;
            }
            set
            {
                _set_brand = true;
                _value_brand = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsBrandSet
        {
            get { return _set_brand; }
        }

        public String? Model
        {
            get
            {
                return _value_model;
            }
            set
            {
                _set_model = true;
                _value_model = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsModelSet
        {
            get { return _set_model; }
        }

        public String? SerialNumber
        {
            get
            {
                return _value_serialNumber;
            }
            set
            {
                _set_serialNumber = true;
                _value_serialNumber = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsSerialNumberSet
        {
            get { return _set_serialNumber; }
        }

        public String? ImeiNumber
        {
            get
            {
                return _value_imeiNumber;
            }
            set
            {
                _set_imeiNumber = true;
                _value_imeiNumber = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsImeiNumberSet
        {
            get { return _set_imeiNumber; }
        }

        public String? MobileNumber
        {
            get
            {
                return _value_mobileNumber;
            }
            set
            {
                _set_mobileNumber = true;
                _value_mobileNumber = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsMobileNumberSet
        {
            get { return _set_mobileNumber; }
        }

        public String? SimcardNumber
        {
            get
            {
                return _value_simcardNumber;
            }
            set
            {
                _set_simcardNumber = true;
                _value_simcardNumber = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsSimcardNumberSet
        {
            get { return _set_simcardNumber; }
        }

        public String? PukCode
        {
            get
            {
                return _value_pukCode;
            }
            set
            {
                _set_pukCode = true;
                _value_pukCode = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsPukCodeSet
        {
            get { return _set_pukCode; }
        }

        public String? LicenseplateNumber
        {
            get
            {
                return _value_licenseplateNumber;
            }
            set
            {
                _set_licenseplateNumber = true;
                _value_licenseplateNumber = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsLicenseplateNumberSet
        {
            get { return _set_licenseplateNumber; }
        }

        public String? Environment
        {
            get
            {
                return _value_environment;
            }
            set
            {
                _set_environment = true;
                _value_environment = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsEnvironmentSet
        {
            get { return _set_environment; }
        }

        public String? AdminRights
        {
            get
            {
                return _value_adminRights;
            }
            set
            {
                _set_adminRights = true;
                _value_adminRights = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsAdminRightsSet
        {
            get { return _set_adminRights; }
        }

        public Boolean? HandOverDocument
        {
            get
            {
                return _value_handOverDocument;
            }
            set
            {
                _set_handOverDocument = true;
                _value_handOverDocument = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsHandOverDocumentSet
        {
            get { return _set_handOverDocument; }
        }

        public String? Comments
        {
            get
            {
                return _value_comments;
            }
            set
            {
                _set_comments = true;
                _value_comments = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUpdateAssetInputInfo.IsCommentsSet
        {
            get { return _set_comments; }
        }

    }
}
