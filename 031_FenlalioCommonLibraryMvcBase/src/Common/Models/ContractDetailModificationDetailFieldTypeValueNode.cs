/*
 * Wraps the field-type enum in a serializable value node, adds a collection of such nodes, and
 * lets a node be compared directly with an enum member name given as a string. Whitespace-only or
 * null strings count as "no value". So an empty node equals a blank string, and a filled node
 * never does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public class ContractDetailModificationDetailFieldTypeValueNode : EnumValueNodeBase<ContractDetailModificationDetailFieldTypeDataContract>
	{
		public ContractDetailModificationDetailFieldTypeValueNode() : base()
		{}

		public ContractDetailModificationDetailFieldTypeValueNode(ContractDetailModificationDetailFieldTypeDataContract value) : base(value)
		{}


    /// <summary>
    /// A node with a value matches a non-blank string only when the string parses to that same
    /// member. A node that is null or has no value matches only a blank or null string. Example: an
    /// empty node == "" is true, and an empty node == "Anything" is false.
    /// </summary>
    public static bool operator ==(ContractDetailModificationDetailFieldTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name that
                // is not defined. It also accepts numeric text.
                return v1.Value.Value.Equals((ContractDetailModificationDetailFieldTypeDataContract)Enum.Parse(typeof(ContractDetailModificationDetailFieldTypeDataContract), v2));
            }
            else
            {
                return false;
            }
        }
        if (string.IsNullOrWhiteSpace(v2))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Gives the exact negation of == in all four cases, including null nodes and blank strings.
    /// </summary>
    public static bool operator !=(ContractDetailModificationDetailFieldTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return !v1.Value.Value.Equals((ContractDetailModificationDetailFieldTypeDataContract)Enum.Parse(typeof(ContractDetailModificationDetailFieldTypeDataContract), v2));
            }
            else
            {
                return true;
            }
        }
        if (!string.IsNullOrWhiteSpace(v2))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Both overrides just delegate to the base, so equality between nodes and objects stays as the
    /// base defines it. Only comparisons with strings use the operators above.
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

	[global::System.Serializable]
	public class ContractDetailModificationDetailFieldTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailModificationDetailFieldTypeValueNode, ContractDetailModificationDetailFieldTypeDataContract?>
	{}

}
