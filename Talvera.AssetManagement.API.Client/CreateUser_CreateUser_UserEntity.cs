/*
 * Holds, as an immutable value, the user returned by a CreateUser operation: an Id, a UserName and
 * a nullable IsActive, all set once by the constructor. Equality needs the exact same runtime type
 * and matching fields. The hash mixes the same fields, so equal instances hash alike.
 */
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Transport.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class CreateUser_CreateUser_UserEntity
        : global::System.IEquatable<CreateUser_CreateUser_UserEntity>
        , ICreateUser_CreateUser_UserEntity
        , ICreateUser_CreateUser
    {
        public CreateUser_CreateUser_UserEntity(int id, string userName, bool? isActive)
        {
            Id = id;
            UserName = userName;
            IsActive = isActive;
        }

        public int Id { get; }

        public string UserName { get; }

        public bool? IsActive { get; }

        /// <inheritdoc />
        public virtual bool Equals(CreateUser_CreateUser_UserEntity? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match keeps derived instances unequal to base ones, so the comparison
            // stays symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // UserName compares ordinally and case-sensitively, with two nulls equal; IsActive
            // goes through object.Equals, so null, false and true are three distinct values.
            return
                object.Equals(Id, other.Id) &&
                 ((UserName is null && other.UserName is null) || (UserName is not null && UserName!.Equals(other.UserName))) &&
                 object.Equals(IsActive, other.IsActive);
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

            // The checks above guarantee this cast succeeds.
            return Equals((CreateUser_CreateUser_UserEntity)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: Id 3 with UserName and IsActive null gives 5 ^ (397 * 3) = 1186.
                // IsActive true would then XOR in 397, while false adds 0 and so hashes like null.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                if (UserName is not null)
                {
                    hashCode ^= 397 * UserName.GetHashCode();
                }

                if (IsActive is not null)
                {
                    hashCode ^= 397 * IsActive.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
