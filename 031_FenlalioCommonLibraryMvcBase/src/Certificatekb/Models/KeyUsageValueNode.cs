/*
 * Holds one key-usage enum value as a serializable tree-model node, lets it be compared with an
 * enum name given as a string, and defines a collection typed to these nodes. The string is parsed
 * only when both the node and its value exist. A blank string matches only an absent node or an
 * absent value.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    [Serializable]
    public class KeyUsageValueNode : EnumValueNodeBase<KeyUsageDataContract>
    {
        public KeyUsageValueNode() : base()
        {
        }

        public KeyUsageValueNode(KeyUsageDataContract value) : base(value)
        {
        }

        public static bool operator ==(KeyUsageValueNode v1, string v2)
        {
            // Casting to object keeps this a plain reference check instead of calling the string
            // operator again with null.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // A numeric string such as "1" also parses, yielding the enum with that
                        // underlying value.
                        return v1.Value.Value.Equals((KeyUsageDataContract) Enum.Parse(typeof (KeyUsageDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Consistent with == in every case, so a != b is always !(a == b).
        /// </summary>
        public static bool operator !=(KeyUsageValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((KeyUsageDataContract)Enum.Parse(typeof(KeyUsageDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both overrides only defer to the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class KeyUsageValueNodeCollection : PrimitiveValueNodeCollectionBase<KeyUsageValueNode, KeyUsageDataContract?>
    {
    }
}
