using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Serializable value node for the document-type enum, with string comparison operators and a
	/// matching collection type. A null or whitespace string stands for "no value". So a node
	/// without a value equals such a string, and a node with a value equals only the name of the
	/// member it holds.
	/// </summary>
	[global::System.Serializable]
	public class ContractDocumentTypeValueNode : EnumValueNodeBase<ContractDocumentTypeDataContract>
	{
		public ContractDocumentTypeValueNode() : base()
		{}

		public ContractDocumentTypeValueNode(ContractDocumentTypeDataContract value) : base(value)
		{}


    /// <summary>
    /// Decision order: first check that the node and its value exist, then check the string. Node
    /// set and string blank gives false. Node set and string set compares the parsed member. Node
    /// missing gives true only for a blank string.
    /// </summary>
    public static bool operator ==(ContractDocumentTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // Parsing fails with ArgumentException when v2 is not a defined member name or a
                // number.
                return v1.Value.Value.Equals((ContractDocumentTypeDataContract)Enum.Parse(typeof(ContractDocumentTypeDataContract), v2));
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
    /// Returns the opposite of == for every input, so both operators stay consistent.
    /// </summary>
    public static bool operator !=(ContractDocumentTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return !v1.Value.Value.Equals((ContractDocumentTypeDataContract)Enum.Parse(typeof(ContractDocumentTypeDataContract), v2));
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
    /// Delegation keeps node-to-object equality unchanged by the string operators.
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
	public class ContractDocumentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDocumentTypeValueNode, ContractDocumentTypeDataContract?>
	{}

}
