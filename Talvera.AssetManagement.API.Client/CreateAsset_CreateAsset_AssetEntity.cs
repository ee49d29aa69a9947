/*
 * Holds, as an immutable value, the asset returned by a CreateAsset operation and exposes it
 * through the two CreateAsset result interfaces it implements. The constructor copies each of its
 * twenty arguments into a getter-only property, so an instance never changes after it is built.
 * The typed Equals compares instances field by field, and only when both have the exact same
 * runtime type. The object overload of Equals delegates to it. GetHashCode folds together the same
 * fields that Equals compares, so equal instances hash alike.
 */
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Transport.Http;
namespace Talvera.AssetManagement.API.Client
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class CreateAsset_CreateAsset_AssetEntity
        : global::System.IEquatable<CreateAsset_CreateAsset_AssetEntity>
        , ICreateAsset_CreateAsset_AssetEntity
        , ICreateAsset_CreateAsset
    {
        /// <summary>
        /// Performs no validation: null strings and a null HandOverDocument are stored as given,
        /// and Equals and GetHashCode below treat a null field as matching only another null.
        /// </summary>
        public CreateAsset_CreateAsset_AssetEntity(
            int id,
            string barcode,
            string actabyteID,
            string owner,
            string deletedBy,
            string location,
            bool dataBearer,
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
        /// Id is a non-nullable int, so it always takes part in equality and hashing, unlike the
        /// string fields, which are left out of the hash when null.
        /// </summary>
        public int Id { get; }

        public string Barcode { get; }

        public string ActabyteID { get; }

        public string Owner { get; }

        public string DeletedBy { get; }

        public string Location { get; }

        /// <summary>
        /// DataBearer is non-nullable, so it is always compared and always mixed into the hash.
        /// </summary>
        public bool DataBearer { get; }

        public string Kind { get; }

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

        /// <summary>
        /// HandOverDocument has three states, null, false or true; Equals tells all three apart,
        /// but the hash does not separate null from false.
        /// </summary>
        public bool? HandOverDocument { get; }

        public string Comments { get; }

        /// <inheritdoc />
        public virtual bool Equals(CreateAsset_CreateAsset_AssetEntity? other)
        {
            // Null never equals an instance, so a.Equals(null) is false for any a.
            if (other is null)
            {
                return false;
            }

            // Same reference means every field matches, so the field-by-field comparison is
            // skipped.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance even with identical fields; this keeps the comparison symmetric
            // although the method is virtual.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Every string field is compared with string.Equals, which is ordinal and
            // case-sensitive, so "Laptop" and "laptop" differ; two nulls match, while a null and a
            // non-null never do. Id, DataBearer and HandOverDocument go through object.Equals,
            // which also treats two null HandOverDocument values as equal. The && chain stops at
            // the first field that differs.
            return
                object.Equals(Id, other.Id) &&
                 ((Barcode is null && other.Barcode is null) || (Barcode is not null && Barcode!.Equals(other.Barcode))) &&
                 ((ActabyteID is null && other.ActabyteID is null) || (ActabyteID is not null && ActabyteID!.Equals(other.ActabyteID))) &&
                 ((Owner is null && other.Owner is null) || (Owner is not null && Owner!.Equals(other.Owner))) &&
                 ((DeletedBy is null && other.DeletedBy is null) || (DeletedBy is not null && DeletedBy!.Equals(other.DeletedBy))) &&
                 ((Location is null && other.Location is null) || (Location is not null && Location!.Equals(other.Location))) &&
                 object.Equals(DataBearer, other.DataBearer) &&
                 ((Kind is null && other.Kind is null) || (Kind is not null && Kind!.Equals(other.Kind))) &&
                 ((Brand is null && other.Brand is null) || (Brand is not null && Brand!.Equals(other.Brand))) &&
                 ((Model is null && other.Model is null) || (Model is not null && Model!.Equals(other.Model))) &&
                 ((SerialNumber is null && other.SerialNumber is null) || (SerialNumber is not null && SerialNumber!.Equals(other.SerialNumber))) &&
                 ((ImeiNumber is null && other.ImeiNumber is null) || (ImeiNumber is not null && ImeiNumber!.Equals(other.ImeiNumber))) &&
                 ((MobileNumber is null && other.MobileNumber is null) || (MobileNumber is not null && MobileNumber!.Equals(other.MobileNumber))) &&
                 ((SimcardNumber is null && other.SimcardNumber is null) || (SimcardNumber is not null && SimcardNumber!.Equals(other.SimcardNumber))) &&
                 ((PukCode is null && other.PukCode is null) || (PukCode is not null && PukCode!.Equals(other.PukCode))) &&
                 ((LicenseplateNumber is null && other.LicenseplateNumber is null) || (LicenseplateNumber is not null && LicenseplateNumber!.Equals(other.LicenseplateNumber))) &&
                 ((Environment is null && other.Environment is null) || (Environment is not null && Environment!.Equals(other.Environment))) &&
                 ((AdminRights is null && other.AdminRights is null) || (AdminRights is not null && AdminRights!.Equals(other.AdminRights))) &&
                 object.Equals(HandOverDocument, other.HandOverDocument) &&
                 ((Comments is null && other.Comments is null) || (Comments is not null && Comments!.Equals(other.Comments)));
        }

        /// <inheritdoc />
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

            // The null, reference and exact-type checks above guarantee this cast succeeds; the
            // field comparison is then left to the virtual typed overload.
            return Equals((CreateAsset_CreateAsset_AssetEntity)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Multiplying by 397 and XOR-ing can go past the int range; unchecked makes the
            // arithmetic wrap instead of throwing, even in a build that checks overflow.
            unchecked
            {
                // Starting from 5, each present field XORs in 397 times its own hash. Example: Id
                // 3, DataBearer false and every nullable field null gives 5 ^ (397 * 3) = 5 ^ 1191
                // = 1186.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                // Null strings are skipped rather than hashed, matching Equals, where two nulls
                // are equal. XOR ignores order and every field uses the same 397 factor, so
                // swapping values between two fields, say Brand and Model, gives the same hash;
                // equal hashes therefore do not imply Equals.
                if (Barcode is not null)
                {
                    hashCode ^= 397 * Barcode.GetHashCode();
                }

                if (ActabyteID is not null)
                {
                    hashCode ^= 397 * ActabyteID.GetHashCode();
                }

                if (Owner is not null)
                {
                    hashCode ^= 397 * Owner.GetHashCode();
                }

                if (DeletedBy is not null)
                {
                    hashCode ^= 397 * DeletedBy.GetHashCode();
                }

                if (Location is not null)
                {
                    hashCode ^= 397 * Location.GetHashCode();
                }

                // A false value hashes to 0 and adds nothing, while true hashes to 1 and XORs in
                // 397.
                hashCode ^= 397 * DataBearer.GetHashCode();
                if (Kind is not null)
                {
                    hashCode ^= 397 * Kind.GetHashCode();
                }

                if (Brand is not null)
                {
                    hashCode ^= 397 * Brand.GetHashCode();
                }

                if (Model is not null)
                {
                    hashCode ^= 397 * Model.GetHashCode();
                }

                if (SerialNumber is not null)
                {
                    hashCode ^= 397 * SerialNumber.GetHashCode();
                }

                if (ImeiNumber is not null)
                {
                    hashCode ^= 397 * ImeiNumber.GetHashCode();
                }

                if (MobileNumber is not null)
                {
                    hashCode ^= 397 * MobileNumber.GetHashCode();
                }

                if (SimcardNumber is not null)
                {
                    hashCode ^= 397 * SimcardNumber.GetHashCode();
                }

                if (PukCode is not null)
                {
                    hashCode ^= 397 * PukCode.GetHashCode();
                }

                if (LicenseplateNumber is not null)
                {
                    hashCode ^= 397 * LicenseplateNumber.GetHashCode();
                }

                if (Environment is not null)
                {
                    hashCode ^= 397 * Environment.GetHashCode();
                }

                if (AdminRights is not null)
                {
                    hashCode ^= 397 * AdminRights.GetHashCode();
                }

                // A null value is skipped and false contributes 0, so null and false hash the
                // same; Equals still tells them apart.
                if (HandOverDocument is not null)
                {
                    hashCode ^= 397 * HandOverDocument.GetHashCode();
                }

                if (Comments is not null)
                {
                    hashCode ^= 397 * Comments.GetHashCode();
                }

                // Equal instances always get the same value here, because every hashed field is
                // one that Equals compares, with null handled the same way.
                return hashCode;
            }
        }
    }
}
