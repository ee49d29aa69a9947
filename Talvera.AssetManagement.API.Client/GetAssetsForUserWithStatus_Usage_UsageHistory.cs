/*
 * Defines the two value types behind one usage entry of the with-status query: a usage row with an
 * asset id, an optional date and a nested asset, and the asset itself with its identifying and
 * descriptive fields. Both are immutable, set once in the constructor, and compare by value. The
 * object overload of Equals rejects null and other runtime types, then hands off to the typed
 * overload, which checks each property in turn. GetHashCode starts at 5 and XORs in 397 times each
 * present property's hash, so objects that Equals calls equal always hash alike. The usage row's
 * equality and hash reach into the asset through Asset.Equals and Asset.GetHashCode.
 */
using System;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// GetAssetsForUserWithStatus_Usage_UsageHistory
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserWithStatus_Usage_UsageHistory
        : IEquatable<GetAssetsForUserWithStatus_Usage_UsageHistory>
        , IGetAssetsForUserWithStatus_Usage_UsageHistory
        , IGetAssetsForUserWithStatus_Usage
    {
        /// <summary>
        /// Stores the arguments as given with no checks; asset must be non-null, because Equals and
        /// GetHashCode dereference Asset without a null test and would throw a
        /// NullReferenceException.
        /// </summary>
        public GetAssetsForUserWithStatus_Usage_UsageHistory(
            int assetId,
            DateTimeOffset? date,
            IGetAssetsForUserWithStatus_Usage_Asset asset)
        {
            AssetId = assetId;
            Date = date;
            Asset = asset;
        }
        
        /// <summary>
        /// This is the underlying unique ID that is only used for the MSSQL database
        /// </summary>
        public int AssetId { get; }
        /// <summary>
        /// Datetime format: 2007-12-03T10:15:30.00Z / yyyy-MM-ddTHH:mm:ssK == 2007-12-03T10:15:30.00Z / yyyy-MM-ddTHH:mm:ssZ
        /// </summary>
        public DateTimeOffset? Date { get; }
        /// <summary>
        /// Required nested asset; two rows with the same AssetId and Date but different assets are
        /// unequal.
        /// </summary>
        public IGetAssetsForUserWithStatus_Usage_Asset Asset { get; }
        
        /// <summary>
        /// Does the property-by-property work; the object overload below ends up here after its own
        /// checks, so both overloads agree, and a null argument still returns false.
        /// </summary>
        public virtual bool Equals(GetAssetsForUserWithStatus_Usage_UsageHistory other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing exact runtime types means an instance of a derived class never equals an
            // instance of this class, even when every property matches.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // AssetId goes through object.Equals, which boxes both ints and compares their values.
            // Date counts as equal when both are empty or when DateTimeOffset equality holds,
            // which compares the instant: 10:15:30+00:00 and 11:15:30+01:00 on the same day are
            // equal. Asset.Equals dispatches to the runtime type's override, so the nested asset
            // is compared by its own rules.
            return 
                object.Equals(AssetId, other.AssetId) && 
                ((!Date.HasValue && !other.Date.HasValue) || (Date.HasValue && Date.Equals(other.Date))) && 
                Asset.Equals(other.Asset);
        }

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            // Entry point for untyped callers such as hash-based collections; a different runtime
            // type returns false before the cast, so the cast cannot throw.
            if (obj == null)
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

            return Equals((GetAssetsForUserWithStatus_Usage_UsageHistory)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // AssetId is hashed with no null check. Because int.GetHashCode returns
                // the value, 397 * 0 = 0, so an id of 0 adds nothing.
                hashCode ^= 397 * AssetId.GetHashCode();
                // An empty Date adds nothing; a set Date adds the hash of its UTC instant, which
                // keeps the two offsets in the example above on the same hash, as Equals requires.
                if(Date != null)
                {
                    hashCode ^= 397 * Date.GetHashCode();
                }
                // The nested asset's hash is folded in.
                hashCode ^= 397 * Asset.GetHashCode();
                
                return hashCode;
            }
        }
    }

    /// <summary>
    /// GetAssetsForUserWithStatus_Usage_Asset_Asset
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserWithStatus_Usage_Asset_Asset
        : IEquatable<GetAssetsForUserWithStatus_Usage_Asset_Asset>
        , IGetAssetsForUserWithStatus_Usage_Asset_Asset
        , IGetAssetsForUserWithStatus_Usage_Asset
    {
        /// <summary>
        /// Carries the same asset fields as GetAssets_Assets_Asset but without a current usage
        /// entry; every value is stored as given, and only Id is always present because it is a
        /// plain int.
        /// </summary>
        public GetAssetsForUserWithStatus_Usage_Asset_Asset(
            int id,
            string? barcode,
            string? actabyteID,
            string? owner,
            string? deletedBy,
            string? location,
            bool? dataBearer,
            string? kind,
            string? brand,
            string? model,
            string? serialNumber,
            string? imeiNumber,
            string? mobileNumber,
            string? simcardNumber,
            string? pukCode,
            string? licenseplateNumber,
            string? environment,
            string? adminRights,
            bool? handOverDocument,
            string? comments)
        {
            Id = id;
            Barcode = barcode;
            ActabyteID = actabyteID;
            Owner = owner;
            DeletedBy = deletedBy;
            Location = location;
            DataBearer = dataBearer;
            Kind = kind;
            Brand = brand;
            Model = model;
            SerialNumber = serialNumber;
            ImeiNumber = imeiNumber;
            MobileNumber = mobileNumber;
            SimcardNumber = simcardNumber;
            PukCode = pukCode;
            LicenseplateNumber = licenseplateNumber;
            Environment = environment;
            AdminRights = adminRights;
            HandOverDocument = handOverDocument;
            Comments = comments;
        }
        
        /// <summary>
        /// This is the underlying unique ID that is only used for the MSSQL database
        /// </summary>
        public int Id { get; }
        /// <summary>
        /// We use a 10-16 digit barcode as a unique identifier of a asset
        /// </summary>
        public string? Barcode { get; }
        public string? ActabyteID { get; }
        public string? Owner { get; }
        public string? DeletedBy { get; }
        public string? Location { get; }
        public bool? DataBearer { get; }
        /// <summary>
        /// We do not use fixed enums to facilate faster local development
        /// </summary>
        public string? Kind { get; }
        /// <summary>
        /// We do not use fixed enums to facilate faster local development
        /// </summary>
        public string? Brand { get; }
        public string? Model { get; }
        public string? SerialNumber { get; }
        public string? ImeiNumber { get; }
        public string? MobileNumber { get; }
        public string? SimcardNumber { get; }
        public string? PukCode { get; }
        public string? LicenseplateNumber { get; }
        public string? Environment { get; }
        public string? AdminRights { get; }
        public bool? HandOverDocument { get; }
        public string? Comments { get; }
        
        /// <summary>
        /// Fields are compared in declaration order and the &amp;&amp; chain stops at the first
        /// mismatch, so a difference in Id is found without looking at any string.
        /// </summary>
        public virtual bool Equals(GetAssetsForUserWithStatus_Usage_Asset_Asset other)
        {
            if (other == null)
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

            // Each string pair is equal only if both are null or both hold the same characters
            // under string.Equals, which is ordinal and case-sensitive: Kind "Laptop" and "laptop"
            // differ, as do null and an empty string. DataBearer and HandOverDocument use
            // object.Equals, so null equals null but not false.
            return 
                object.Equals(Id, other.Id) && 
                ((Barcode == null && other.Barcode == null) || (Barcode != null && Barcode.Equals(other.Barcode))) && 
                ((ActabyteID == null && other.ActabyteID == null) || (ActabyteID != null && ActabyteID.Equals(other.ActabyteID))) && 
                ((Owner == null && other.Owner == null) || (Owner != null && Owner.Equals(other.Owner))) && 
                ((DeletedBy == null && other.DeletedBy == null) || (DeletedBy != null && DeletedBy.Equals(other.DeletedBy))) && 
                ((Location == null && other.Location == null) || (Location != null && Location.Equals(other.Location))) && 
                object.Equals(DataBearer, other.DataBearer) && 
                ((Kind == null && other.Kind == null) || (Kind != null && Kind.Equals(other.Kind))) && 
                ((Brand == null && other.Brand == null) || (Brand != null && Brand.Equals(other.Brand))) && 
                ((Model == null && other.Model == null) || (Model != null && Model.Equals(other.Model))) && 
                ((SerialNumber == null && other.SerialNumber == null) || (SerialNumber != null && SerialNumber.Equals(other.SerialNumber))) && 
                ((ImeiNumber == null && other.ImeiNumber == null) || (ImeiNumber != null && ImeiNumber.Equals(other.ImeiNumber))) && 
                ((MobileNumber == null && other.MobileNumber == null) || (MobileNumber != null && MobileNumber.Equals(other.MobileNumber))) && 
                ((SimcardNumber == null && other.SimcardNumber == null) || (SimcardNumber != null && SimcardNumber.Equals(other.SimcardNumber))) && 
                ((PukCode == null && other.PukCode == null) || (PukCode != null && PukCode.Equals(other.PukCode))) && 
                ((LicenseplateNumber == null && other.LicenseplateNumber == null) || (LicenseplateNumber != null && LicenseplateNumber.Equals(other.LicenseplateNumber))) && 
                ((Environment == null && other.Environment == null) || (Environment != null && Environment.Equals(other.Environment))) && 
                ((AdminRights == null && other.AdminRights == null) || (AdminRights != null && AdminRights.Equals(other.AdminRights))) && 
                object.Equals(HandOverDocument, other.HandOverDocument) && 
                ((Comments == null && other.Comments == null) || (Comments != null && Comments.Equals(other.Comments)));
        }

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((GetAssetsForUserWithStatus_Usage_Asset_Asset)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked example: Id 3 gives 5 ^ (397 * 3) = 5 ^ 1191 = 1186 before any other
                // field is folded in; the unchecked block lets large values wrap instead of
                // throwing, even if checked arithmetic is turned on for the build.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                // Because every term is XORed with the same factor 397, equal strings in two
                // fields cancel: Owner and Location set to the same text hash the same as both
                // null. Swapping values between fields such as Brand and Model also leaves the
                // hash unchanged; Equals still tells these cases apart.
                if (Barcode != null)
                {
                    hashCode ^= 397 * Barcode.GetHashCode();
                }
                if (ActabyteID != null)
                {
                    hashCode ^= 397 * ActabyteID.GetHashCode();
                }
                if (Owner != null)
                {
                    hashCode ^= 397 * Owner.GetHashCode();
                }
                if (DeletedBy != null)
                {
                    hashCode ^= 397 * DeletedBy.GetHashCode();
                }
                if (Location != null)
                {
                    hashCode ^= 397 * Location.GetHashCode();
                }
                // bool.GetHashCode gives 1 for true and 0 for false, so DataBearer false adds
                // nothing and hashes like null, while true adds 397.
                if(DataBearer != null)
                {
                    hashCode ^= 397 * DataBearer.GetHashCode();
                }
                if (Kind != null)
                {
                    hashCode ^= 397 * Kind.GetHashCode();
                }
                if (Brand != null)
                {
                    hashCode ^= 397 * Brand.GetHashCode();
                }
                if (Model != null)
                {
                    hashCode ^= 397 * Model.GetHashCode();
                }
                if (SerialNumber != null)
                {
                    hashCode ^= 397 * SerialNumber.GetHashCode();
                }
                if (ImeiNumber != null)
                {
                    hashCode ^= 397 * ImeiNumber.GetHashCode();
                }
                if (MobileNumber != null)
                {
                    hashCode ^= 397 * MobileNumber.GetHashCode();
                }
                if (SimcardNumber != null)
                {
                    hashCode ^= 397 * SimcardNumber.GetHashCode();
                }
                if (PukCode != null)
                {
                    hashCode ^= 397 * PukCode.GetHashCode();
                }
                if (LicenseplateNumber != null)
                {
                    hashCode ^= 397 * LicenseplateNumber.GetHashCode();
                }
                if (Environment != null)
                {
                    hashCode ^= 397 * Environment.GetHashCode();
                }
                if (AdminRights != null)
                {
                    hashCode ^= 397 * AdminRights.GetHashCode();
                }
                if(HandOverDocument != null)
                {
                    hashCode ^= 397 * HandOverDocument.GetHashCode();
                }
                if (Comments != null)
                {
                    hashCode ^= 397 * Comments.GetHashCode();
                }
                
                // The result only narrows a lookup: equal objects always match, but unequal assets
                // can collide as shown above, so callers must still confirm with Equals.
                return hashCode;
            }
        }
    }
}
