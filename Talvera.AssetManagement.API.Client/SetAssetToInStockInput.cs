using System;
using System.CodeDom.Compiler;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class SetAssetToInStockInput : Talvera.AssetManagement.API.Client.State.ISetAssetToInStockInputInfo, global::System.IEquatable<SetAssetToInStockInput>
    {
        private int _value_id;
        private Boolean _set_id;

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
            return Equals((SetAssetToInStockInput)obj);
        }

        public virtual bool Equals(SetAssetToInStockInput? other)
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
            return global::System.Object.Equals(Id, other.Id);
        }

        public override int GetHashCode()
        {
            return 5 ^ (397 * Id.GetHashCode());
        }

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

        Boolean Talvera.AssetManagement.API.Client.State.ISetAssetToInStockInputInfo.IsIdSet
        {
            get { return _set_id; }
        }

    }
}
