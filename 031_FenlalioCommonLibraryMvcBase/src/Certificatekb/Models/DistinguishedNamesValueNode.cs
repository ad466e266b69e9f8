/*
 * Wraps a distinguished-names enum in a serializable tree-model node that can be compared with a
 * string naming an enum member, and declares a typed collection of these nodes. A missing node or
 * a missing value equals a null, empty or whitespace string. Otherwise the string goes through
 * Enum.Parse and is compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    [Serializable]
    public class DistinguishedNamesValueNode : EnumValueNodeBase<DistinguishedNamesDataContract>
    {
        public DistinguishedNamesValueNode() : base()
        {
        }

        public DistinguishedNamesValueNode(DistinguishedNamesDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Example: a node with no value == "" gives true, while a node with a value == " " gives
        /// false.
        /// </summary>
        public static bool operator ==(DistinguishedNamesValueNode v1, string v2)
        {
            // The cast makes this a reference null test, because writing v1 != null would bind
            // null to the string operator below and recurse.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse throws for a string that names no member, so such input
                        // raises an exception rather than returning false.
                        return v1.Value.Value.Equals((DistinguishedNamesDataContract) Enum.Parse(typeof (DistinguishedNamesDataContract), v2));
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
        /// Mirrors ==, giving its exact negation for each combination of inputs.
        /// </summary>
        public static bool operator !=(DistinguishedNamesValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((DistinguishedNamesDataContract)Enum.Parse(typeof(DistinguishedNamesDataContract), v2));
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
        /// Both overrides defer to the base class, so the string operators have no effect on object
        /// equality or hashing.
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
    public class DistinguishedNamesValueNodeCollection : PrimitiveValueNodeCollectionBase<DistinguishedNamesValueNode, DistinguishedNamesDataContract?>
    {
    }
}
