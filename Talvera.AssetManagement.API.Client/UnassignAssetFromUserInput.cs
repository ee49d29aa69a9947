using System;
using System.Linq;
using System.CodeDom.Compiler;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class UnassignAssetFromUserInput : Talvera.AssetManagement.API.Client.State.IUnassignAssetFromUserInputInfo, global::System.IEquatable<UnassignAssetFromUserInput>
    {
        private int _value_userId;
        private Boolean _set_userId;
        private int _value_assetId;
        private Boolean _set_assetId;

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
            return Equals((UnassignAssetFromUserInput)obj);
        }

        public virtual bool Equals(UnassignAssetFromUserInput? other)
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
            return global::System.Object.Equals(UserId, other.UserId) && 
                global::System.Object.Equals(AssetId, other.AssetId);
        }

        public override int GetHashCode()
        {
            return 5 ^ (397 * UserId.GetHashCode()) ^ (397 * AssetId.GetHashCode());
        }

        public Int32 UserId
        {
            get
            {
                return _value_userId;
            }
            set
            {
                _set_userId = true;
                _value_userId = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUnassignAssetFromUserInputInfo.IsUserIdSet
        {
            get { return _set_userId; }
        }

        /// <summary>
        /// The asset which will be unassigned from the user
        /// </summary>
        public Int32 AssetId
        {
            get
            {
                return _value_assetId;
            }
            set
            {
                _set_assetId = true;
                _value_assetId = value;
            }
        }

        Boolean Talvera.AssetManagement.API.Client.State.IUnassignAssetFromUserInputInfo.IsAssetIdSet
        {
            get { return _set_assetId; }
        }

    }
}
