/*
 * Stores an optional ProcurementContractStateDataContract as a tree value node and supports == and
 * != against a string naming a state. A null node or a node without a value equals only a null,
 * empty or whitespace string. A string with content is converted by Enum.Parse, which throws if
 * the text names no member, and is then compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ProcurementContractStateValueNode : EnumValueNodeBase<ProcurementContractStateDataContract>
    {
        public ProcurementContractStateValueNode()
        {
        }
        public ProcurementContractStateValueNode(ProcurementContractStateDataContract value) : base(value)
        {
        }

        public static bool operator ==(ProcurementContractStateValueNode v1, string v2)
        {
            // The object cast forces a reference comparison with null; without it this same
            // operator would be chosen, with a null string.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return v1.Value.Value.Equals((ProcurementContractStateDataContract)Enum.Parse(typeof(ProcurementContractStateDataContract), v2)); // compare both
                }
                else
                    return false;
            }
            else // doesnt have value
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true; // both are null
            }

            return false;
        }
        public static bool operator !=(ProcurementContractStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return !v1.Value.Value.Equals((ProcurementContractStateDataContract)Enum.Parse(typeof(ProcurementContractStateDataContract), v2)); // compare both
                }
                else
                    return true;
            }
            else // doesnt have value
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base class, so Equals does not follow the
        /// string matching rules of the operators above.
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
}
