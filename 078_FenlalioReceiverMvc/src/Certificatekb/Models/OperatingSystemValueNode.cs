/*
 * Value node for OperatingSystemDataContract values with == and != against enum member names given
 * as text, plus a collection of such nodes. A missing node or value matches only blank text.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable]
    public class OperatingSystemValueNode : EnumValueNodeBase<OperatingSystemDataContract>
    {
        public OperatingSystemValueNode() { }
        public OperatingSystemValueNode(OperatingSystemDataContract value) : base(value)
        {
        }

        public static bool operator ==(OperatingSystemValueNode v1, string v2)
        {
            // Checks the reference through object so that the string overload of != is not chosen
            // for the null test.
            if ((object)v1 != null && v1.Value != null)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Only the nullable Value is unwrapped here, after the null check above, so
                    // Value.Value cannot throw at this point.
                    return v1.Value.Value.Equals((OperatingSystemDataContract)Enum.Parse(typeof(OperatingSystemDataContract), v2));
                }
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(OperatingSystemValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Blank text against a node holding a value skips this line and returns true
                    // at the next line, keeping != the exact inverse of ==.
                    return !v1.Value.Value.Equals((OperatingSystemDataContract)Enum.Parse(typeof(OperatingSystemDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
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

    /// <summary>
    /// Holds several OperatingSystemValueNode items whose values are nullable
    /// OperatingSystemDataContract.
    /// </summary>
    [Serializable]
    public class OperatingSystemValueNodeCollection : PrimitiveValueNodeCollectionBase<OperatingSystemValueNode, OperatingSystemDataContract?>
    {
        public OperatingSystemValueNodeCollection() { }
    }
}
