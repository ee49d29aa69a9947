/*
 * Holds the asset fields returned for an update operation as an immutable object compared by
 * value. Unlike the asset types of the list queries, it has no Id, DataBearer or usage entry. Its
 * strings are declared non-nullable, yet Equals and GetHashCode still test each one for null. The
 * object overload of Equals filters null, identity and runtime type and then calls the typed
 * overload, and GetHashCode XORs 397 times each present value's hash into a seed of 5.
 */
using System;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// UpdateAsset_UpdateAsset_AssetEntity
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UpdateAsset_UpdateAsset_AssetEntity
        : IEquatable<UpdateAsset_UpdateAsset_AssetEntity>
        , IUpdateAsset_UpdateAsset_AssetEntity
        , IUpdateAsset_UpdateAsset
    {
        /// <summary>
        /// The parameters carry no null checks despite their non-nullable types, so null values can
        /// still arrive and are stored as given; the comparisons below are written to cope with
        /// that.
        /// </summary>
        public UpdateAsset_UpdateAsset_AssetEntity(
            string barcode,
            string actabyteID,
            string owner,
            string deletedBy,
            string location,
            string kind,
            string brand,
            string model,
            string serialNumber,
            string imeiNumber,
            string mobileNumber,
            string simcardNumber,
            string pukCode,
            string licenseplateNumber,
            string environment,
            string adminRights,
            bool? handOverDocument,
            string comments)
        {
            Barcode = barcode;
            ActabyteID = actabyteID;
            Owner = owner;
            DeletedBy = deletedBy;
            Location = location;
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
            // A new field must also be added to the Equals chain and to GetHashCode, or equal
            // instances could hash differently.
            Comments = comments;
        }
        /// <summary>
        /// We use a 10-16 digit barcode as a unique identifier of a asset
        /// </summary>
        public string Barcode { get; }
        public string ActabyteID { get; }
        public string Owner { get; }
        public string DeletedBy { get; }
        public string Location { get; }
        /// <summary>
        /// We do not use fixed enums to facilate faster local development
        /// </summary>
        public string Kind { get; }
        /// <summary>
        /// We do not use fixed enums to facilate faster local development
        /// </summary>
        public string Brand { get; }
        public string Model { get; }
        public string SerialNumber { get; }
        public string ImeiNumber { get; }
        public string MobileNumber { get; }
        public string SimcardNumber { get; }
        public string PukCode { get; }
        public string LicenseplateNumber { get; }
        public string Environment { get; }
        public string AdminRights { get; }
        public bool? HandOverDocument { get; }
        public string Comments { get; }
        
        
        /// <summary>
        /// With no Id to compare, equality rests entirely on the string fields and
        /// HandOverDocument, so two instances for different assets with identical field values are
        /// equal.
        /// </summary>
        public virtual bool Equals(UpdateAsset_UpdateAsset_AssetEntity other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact runtime type must match, so a subclass instance is never equal to this class,
            // even with identical fields.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Barcode is compared first, and the && chain stops at the first mismatch. Each string
            // pair is equal if both are null or if string.Equals matches ordinally and
            // case-sensitively, so Brand "ABC " with a trailing space differs from "ABC".
            // HandOverDocument uses object.Equals, so null equals only null.
            return 
                ((Barcode == null && other.Barcode == null) || (Barcode != null && Barcode.Equals(other.Barcode))) && 
                ((ActabyteID == null && other.ActabyteID == null) || (ActabyteID != null && ActabyteID.Equals(other.ActabyteID))) && 
                ((Owner == null && other.Owner == null) || (Owner != null && Owner.Equals(other.Owner))) && 
                ((DeletedBy == null && other.DeletedBy == null) || (DeletedBy != null && DeletedBy.Equals(other.DeletedBy))) && 
                ((Location == null && other.Location == null) || (Location != null && Location.Equals(other.Location))) && 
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

            // A different runtime type returns false here, which keeps the following cast from
            // throwing.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateAsset_UpdateAsset_AssetEntity)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                // With every field null the hash stays 5, the same as any other all-null instance,
                // matching Equals, which calls such instances equal.
                int hashCode = 5;
                // Every string term uses the same factor 397, so two fields holding identical text
                // cancel out: Owner and DeletedBy both "x" hash the same as both null, and
                // swapping the values of two fields leaves the hash unchanged. Equals still
                // separates these cases.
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
                // HandOverDocument false adds 397 * 0 = 0, so it hashes like null; true adds 397 *
                // 1 = 397, turning the all-null seed 5 into 5 ^ 397 = 392.
                if(HandOverDocument != null)
                {
                    hashCode ^= 397 * HandOverDocument.GetHashCode();
                }
                if (Comments != null)
                {
                    hashCode ^= 397 * Comments.GetHashCode();
                }
                
                // Unchecked arithmetic lets 397 times a large string hash wrap around instead of
                // throwing, even when checked arithmetic is enabled.
                return hashCode;
            }
        }
    }
}
