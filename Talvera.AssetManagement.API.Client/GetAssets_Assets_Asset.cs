/*
 * Models one asset returned by the asset list query, together with its optional current usage
 * entry, as immutable value objects. GetAssets_Assets_Asset implements IGetAssets_Assets, the
 * element type of GetAssetsResult.Assets, and holds a nullable
 * IGetAssets_Assets_CurrentUsageHistory that the second class implements. Equality flows downward:
 * the asset's typed Equals compares its own fields and then calls CurrentUsageHistory.Equals, and
 * its hash folds in the entry's hash the same way. Both classes share one scheme: the object
 * overload of Equals filters null, identity and runtime type, then defers to the typed overload,
 * and hashes start at 5 and XOR in 397 times each present property's hash.
 */
using System;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// GetAssets_Assets_Asset
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssets_Assets_Asset
        : IEquatable<GetAssets_Assets_Asset>
        , IGetAssets_Assets_Asset
        , IGetAssets_Assets
    {
        /// <summary>
        /// All arguments are stored without checks; currentUsageHistory may be null, which Equals
        /// and GetHashCode both handle, unlike the with-status usage row, whose nested asset is
        /// required.
        /// </summary>
        public GetAssets_Assets_Asset(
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
            string? comments,
            IGetAssets_Assets_CurrentUsageHistory? currentUsageHistory)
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
            // A new property must be added here, to the Equals chain and to GetHashCode together,
            // or equal assets could hash differently.
            CurrentUsageHistory = currentUsageHistory;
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
        /// Null when the asset has no current usage entry; two assets match only if both lack one
        /// or both entries are equal.
        /// </summary>
        public IGetAssets_Assets_CurrentUsageHistory? CurrentUsageHistory { get; }
        
        /// <summary>
        /// Every property, including the nested entry, must match for true; there is no shortcut on
        /// Id, so two objects with the same Id but different Comments are unequal.
        /// </summary>
        public virtual bool Equals(GetAssets_Assets_Asset other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact-type test keeps equality symmetric: if one side is a subclass, a.Equals(b)
            // and b.Equals(a) both return false.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Strings compare ordinally and case-sensitively, with null equal only to null. The
            // bool? fields go through object.Equals, so null, false and true are three distinct
            // values. The last clause defers to the nested entry's own Equals.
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
                ((Comments == null && other.Comments == null) || (Comments != null && Comments.Equals(other.Comments))) && 
                ((CurrentUsageHistory == null && other.CurrentUsageHistory == null) || (CurrentUsageHistory != null && CurrentUsageHistory.Equals(other.CurrentUsageHistory)));
        }

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            // Any object can arrive here, including another type of this query; those fail the
            // GetType test and return false rather than throwing on the cast.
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

            return Equals((GetAssets_Assets_Asset)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                // The seed 5 is the whole result when every term adds nothing, as with Id 0 and
                // all other properties null.
                int hashCode = 5;
                // Unchecked wrapping in action: Id 10,000,000 times 397 is 3,970,000,000, past
                // int.MaxValue, so the term becomes -324,967,296 and is XORed in without an
                // exception.
                hashCode ^= 397 * Id.GetHashCode();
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
                // DataBearer false hashes to 0 and adds nothing, the same as null, while true adds
                // 397; Equals still keeps null and false apart.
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
                // When no entry is present nothing is added; an entry whose fields are all null
                // still adds 397 * 5 = 1985, because its own hash starts at 5, so an asset with no
                // entry and the same asset with an empty entry usually hash differently.
                if (CurrentUsageHistory != null)
                {
                    // The nested hash is folded in.
                    hashCode ^= 397 * CurrentUsageHistory.GetHashCode();
                }
                
                return hashCode;
            }
        }
    }

    /// <summary>
    /// GetAssets_Assets_CurrentUsageHistory_UsageHistory
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssets_Assets_CurrentUsageHistory_UsageHistory
        : IEquatable<GetAssets_Assets_CurrentUsageHistory_UsageHistory>
        , IGetAssets_Assets_CurrentUsageHistory_UsageHistory
        , IGetAssets_Assets_CurrentUsageHistory
    {
        /// <summary>
        /// Each argument may be null; all three are stored as given, and every comparison below
        /// treats null as a distinct value.
        /// </summary>
        public GetAssets_Assets_CurrentUsageHistory_UsageHistory(
            int? userId,
            DateTimeOffset? date,
            global::Talvera.AssetManagement.API.Client.Statusses? status)
        {
            UserId = userId;
            Date = date;
            Status = status;
        }
        
        /// <summary>
        /// This is the underlying unique ID that is only used for the MSSQL database
        /// </summary>
        public int? UserId { get; }
        /// <summary>
        /// Datetime format: 2007-12-03T10:15:30.00Z / yyyy-MM-ddTHH:mm:ssK == 2007-12-03T10:15:30.00Z / yyyy-MM-ddTHH:mm:ssZ
        /// </summary>
        public DateTimeOffset? Date { get; }
        /// <summary>
        /// Compared and hashed through its own Equals and GetHashCode, with null equal only to
        /// null.
        /// </summary>
        public global::Talvera.AssetManagement.API.Client.Statusses? Status { get; }
        
        public virtual bool Equals(GetAssets_Assets_CurrentUsageHistory_UsageHistory other)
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

            // UserId uses object.Equals on the boxed int?, so null equals null but not 0. Date
            // follows the instant-based DateTimeOffset rule, where 10:15+00:00 equals 11:15+01:00
            // on the same day.
            return 
                object.Equals(UserId, other.UserId) && 
                ((!Date.HasValue && !other.Date.HasValue) || (Date.HasValue && Date.Equals(other.Date))) && 
                ((Status == null && other.Status == null) || (Status != null && Status.Equals(other.Status)));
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

            // Reached only after the runtime type has matched, so the cast cannot fail.
            return Equals((GetAssets_Assets_CurrentUsageHistory_UsageHistory)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // A null UserId adds nothing, and UserId 0 adds 397 * 0 = 0, so the two hash
                // alike, although Equals keeps them apart.
                if(UserId != null)
                {
                    hashCode ^= 397 * UserId.GetHashCode();
                }
                if(Date != null)
                {
                    hashCode ^= 397 * Date.GetHashCode();
                }
                if(Status != null)
                {
                    hashCode ^= 397 * Status.GetHashCode();
                }
                
                // With all three properties null the result is 5, which the owning asset's hash
                // then multiplies by 397.
                return hashCode;
            }
        }
    }
}
