#nullable enable
using System;
using System.CodeDom.Compiler;
using Talvera.AssetManagement.API.Client.State;

namespace Talvera.AssetManagement.API.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.8.1.0")]
    public class DeactivateUserInput
        : global::Talvera.AssetManagement.API.Client.State.IDeactivateUserInputInfo
            , System.IEquatable<DeactivateUserInput>
    {
        private int _value_id = default!;
        private bool _set_id;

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

            return Equals((DeactivateUserInput)obj);
        }

        public virtual bool Equals(DeactivateUserInput? other)
        {
            if (other is null)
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

            return Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                return hash;
            }
        }

        public int Id
        {
            get => _value_id;
            set
            {
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Talvera.AssetManagement.API.Client.State.IDeactivateUserInputInfo.IsIdSet => _set_id;
    }
}
