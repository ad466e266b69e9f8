using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Serializable value node for the notice-state enum, with a collection type and string
	/// comparison operators. A blank or null string plays the role of "no value". Equality holds
	/// either when both sides are empty or when the string names the member the node holds.
	/// </summary>
	[global::System.Serializable]
	public class ContractNoticeStateValueNode : EnumValueNodeBase<ContractNoticeStateDataContract>
	{
		public ContractNoticeStateValueNode() : base()
		{}

		public ContractNoticeStateValueNode(ContractNoticeStateDataContract value) : base(value)
		{}


    /// <summary>
    /// A node that is null and a node whose value is null are treated alike: both match only a
    /// null, empty or whitespace string.
    /// </summary>
    public static bool operator ==(ContractNoticeStateValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // The case-sensitive parse throws ArgumentException for unknown names, so callers
                // must pass a defined member name or a numeric value.
                return v1.Value.Value.Equals((ContractNoticeStateDataContract)Enum.Parse(typeof(ContractNoticeStateDataContract), v2));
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
    /// Inverts every outcome of ==. For example, a filled node != "" is true.
    /// </summary>
    public static bool operator !=(ContractNoticeStateValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return !v1.Value.Value.Equals((ContractNoticeStateDataContract)Enum.Parse(typeof(ContractNoticeStateDataContract), v2));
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
    /// These overrides delegate to the base, so equality between nodes does not go through the
    /// string operators.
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

	/// <summary>
	/// The collection is parameterised by the node type and the nullable enum as its primitive
	/// value.
	/// </summary>
	[global::System.Serializable]
	public class ContractNoticeStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>
	{}

}
