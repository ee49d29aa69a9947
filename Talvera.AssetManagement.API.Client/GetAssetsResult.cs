/*
 * Wraps the asset list returned by the asset query so that whole results can be compared and
 * hashed by content. Its elements are IGetAssets_Assets, implemented by GetAssets_Assets_Asset, so
 * the hash reaches every asset field and each asset's current usage entry.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Http;

namespace Talvera.AssetManagement.API.Client
{
    /// <summary>
    /// GetAssetsResult
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsResult
        : IEquatable<GetAssetsResult>
        , IGetAssetsResult
    {
        public GetAssetsResult(
            IReadOnlyList<IGetAssets_Assets> assets)
        {
            Assets = assets;
        }
        
        public IReadOnlyList<IGetAssets_Assets> Assets { get; }
        
        public virtual bool Equals(GetAssetsResult other)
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
                    Assets, other.Assets);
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

            return Equals((GetAssetsResult)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                foreach (IGetAssets_Assets item in Assets)
                {
                    // Each asset's hash, itself built from all its fields, is multiplied by 397
                    // and XORed in; order does not matter, and a pair of equal assets cancels to
                    // nothing. A null Assets list makes this loop throw.
                    hashCode ^= 397 * item.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
