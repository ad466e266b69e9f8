/*
 * Represents a validity enum value as a serializable tree-model node with string comparison
 * operators, together with a collection class typed to that node and the nullable enum. When a
 * value is present, a non-blank string is parsed by Enum.Parse and compared, and a blank string is
 * unequal. When the node or value is absent, only a blank string is equal.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    [Serializable]
    public class ValidityValueNode : EnumValueNodeBase<ValidityDataContract>
    {
        public ValidityValueNode() : base()
        {
        }

        public ValidityValueNode(ValidityDataContract value) : base(value)
        {
        }

        public static bool operator ==(ValidityValueNode v1, string v2)
        {
            // This is a reference test through object, since v1 != null here would pick the
            // user-defined string operator and loop.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches member names case-sensitively and throws
                        // ArgumentException for an unknown name.
                        return v1.Value.Value.Equals((ValidityDataContract) Enum.Parse(typeof (ValidityDataContract), v2));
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
        /// Example: a node without a value != "" gives false, while the same node != "x" gives true
        /// without any parsing.
        /// </summary>
        public static bool operator !=(ValidityValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((ValidityDataContract)Enum.Parse(typeof(ValidityDataContract), v2));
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
    /// Collection of validity nodes tied to the nullable enum primitive.
    /// </summary>
    [Serializable]
    public class ValidityValueNodeCollection : PrimitiveValueNodeCollectionBase<ValidityValueNode, ValidityDataContract?>
    {
    }
}
