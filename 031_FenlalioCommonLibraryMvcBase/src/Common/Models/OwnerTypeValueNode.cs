/*
 * Wraps a nullable OwnerTypeDataContract enum value as a tree value node and lets it be compared
 * directly with a string naming an enum member. The != operator is the exact negation of ==, and
 * Equals and GetHashCode defer to the base class.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion
    
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{	
    [global::System.Serializable]
    public partial class OwnerTypeValueNode : EnumValueNodeBase<OwnerTypeDataContract>
    {        
        public OwnerTypeValueNode()
            : base()
        {
        }
        
        public OwnerTypeValueNode(OwnerTypeDataContract value)
            : base(value)
        {
        }
        
        public static bool operator ==(OwnerTypeValueNode v1, string v2)
        {
            // The cast to object is needed here. Without it, v1 != null would bind to the !=
            // overload below, which takes a string, and that overload would then call itself
            // without end.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches case-sensitively and throws ArgumentException when v2
                        // names no member.
                        return v1.Value.Value.Equals((OwnerTypeDataContract)Enum.Parse(typeof(OwnerTypeDataContract), v2));
                    }
                    return false;
                }
            }
            // Reached when v1 or its Value is null. Such an empty node equals only null, empty or
            // blank text.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        public static bool operator !=(OwnerTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((OwnerTypeDataContract)Enum.Parse(typeof(OwnerTypeDataContract), v2));
                    }
                    return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
