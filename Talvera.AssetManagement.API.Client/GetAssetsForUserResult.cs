/*
 * Wraps the list of user entries returned by the user-assets query so that whole results can be
 * compared and hashed by content. The typed Equals hands the two Users lists to StrawberryShake's
 * ComparisonHelper.SequenceEqual. The object overload reaches it after null, identity and
 * exact-type checks, and GetHashCode combines the item hashes.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// GetAssetsForUserResult
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserResult
        : IEquatable<GetAssetsForUserResult>
        , IGetAssetsForUserResult
    {
        public GetAssetsForUserResult(
            IReadOnlyList<IGetAssetsForUser_Users> users)
        {
            Users = users;
        }
        
        public IReadOnlyList<IGetAssetsForUser_Users> Users { get; }
        
        public virtual bool Equals(GetAssetsForUserResult other)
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

            return 
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Users, other.Users);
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

            return Equals((GetAssetsForUserResult)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                foreach (IGetAssetsForUser_Users item in Users)
                {
                    // Each item's hash times 397 is XORed in, so list order does not change the
                    // result and two equal items cancel: [a, a] hashes to 5, like an empty list.
                    // Users must be non-null here, or the foreach throws.
                    hashCode ^= 397 * item.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
