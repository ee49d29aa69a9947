/*
 * Wraps the usage list returned by the with-status query so two results with matching lists
 * compare and hash as equal. Each element is typed as IGetAssetsForUserWithStatus_Usage, which
 * GetAssetsForUserWithStatus_Usage_UsageHistory implements, so hashing reaches down into each
 * usage row and its nested asset.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// GetAssetsForUserWithStatusResult
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsForUserWithStatusResult
        : IEquatable<GetAssetsForUserWithStatusResult>
        , IGetAssetsForUserWithStatusResult
    {
        public GetAssetsForUserWithStatusResult(
            IReadOnlyList<IGetAssetsForUserWithStatus_Usage> usage)
        {
            Usage = usage;
        }
        
        public IReadOnlyList<IGetAssetsForUserWithStatus_Usage> Usage { get; }
        
        public virtual bool Equals(GetAssetsForUserWithStatusResult other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact-type matching keeps a derived instance unequal to a base one, even when both
            // hold the same Usage list.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return 
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Usage, other.Usage);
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

            return Equals((GetAssetsForUserWithStatusResult)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                foreach (IGetAssetsForUserWithStatus_Usage item in Usage)
                {
                    // XOR ignores order, so reordering Usage keeps the hash, and two rows with
                    // equal hashes cancel: an empty list and a list of two equal rows both give 5.
                    // Usage must be non-null, or this loop throws.
                    hashCode ^= 397 * item.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
