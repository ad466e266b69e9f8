/*
 * Value node for the indexed-search order parameter enum, with operators that compare a node
 * against an enum member name given as a string. An empty side (a null node or a null Value)
 * equals only a null, empty or whitespace string. A filled node equals only a string that parses
 * to its own value. The != operator is written out case by case and returns exactly the opposite
 * of == for every combination.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchOrderParamValueNode : EnumValueNodeBase<BatchInputProcessIndexedSearchOrderParamDataContract>
    {
        /// <summary />
        public BatchInputProcessIndexedSearchOrderParamValueNode()
        {
        }

        /// <summary />
        public BatchInputProcessIndexedSearchOrderParamValueNode(BatchInputProcessIndexedSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary />
        public static bool operator ==(BatchInputProcessIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check rather than a call back into
            // the overloaded operators.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws for a string that is not a
                    // member name or number, so a misspelt name raises an exception instead of
                    // returning false. For example, a node holding member X equals "X", and equals
                    // "2" only if X has the underlying value 2.
                    return v1.Value.Value == (BatchInputProcessIndexedSearchOrderParamDataContract)Enum.Parse(typeof(BatchInputProcessIndexedSearchOrderParamDataContract), v2);
                }
                else
                {
                    // A filled node never equals a blank string.
                    return false;
                }
            }
            else
            {
                // A missing node or value counts as "no value", so it matches only a blank string.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary />
        public static bool operator !=(BatchInputProcessIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Same parse as in ==, so an unknown name throws here too.
                    return !(v1.Value.Value == (BatchInputProcessIndexedSearchOrderParamDataContract)Enum.Parse(typeof(BatchInputProcessIndexedSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary />
        public override int GetHashCode()
        {
            // Delegates to the base, so the string operators above leave hashing unchanged.
            return base.GetHashCode();
        }

        /// <summary />
        public override bool Equals(object obj)
        {
            // Node-to-object equality stays with the base; only comparisons against a string use
            // the custom operators.
            return base.Equals(obj);
        }
    }
}
