using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Value node for the execution-type enum. It can be compared with a member name held as a
	/// string, and a collection type of these nodes goes with it. Null or whitespace strings mean
	/// "unset". They equal a node that is null or empty, and never equal a node holding a member.
	/// </summary>
	[global::System.Serializable]
	public class ContractExecutionTypeValueNode : EnumValueNodeBase<ContractExecutionTypeDataContract>
	{
		public ContractExecutionTypeValueNode() : base()
		{}

		public ContractExecutionTypeValueNode(ContractExecutionTypeDataContract value) : base(value)
		{}


    /// <summary>
    /// Example: a node holding a member equals its exact name, and does not equal "" or "   ". A
    /// null node equals null, "" or whitespace.
    /// </summary>
    public static bool operator ==(ContractExecutionTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // The string goes through Enum.Parse, which is case-sensitive. An undefined name
                // throws ArgumentException instead of returning false.
                return v1.Value.Value.Equals((ContractExecutionTypeDataContract)Enum.Parse(typeof(ContractExecutionTypeDataContract), v2));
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
    /// Mirrors == branch by branch with the result inverted. For example, an empty node != "x" is
    /// true, and an empty node != "" is false.
    /// </summary>
    public static bool operator !=(ContractExecutionTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return !v1.Value.Value.Equals((ContractExecutionTypeDataContract)Enum.Parse(typeof(ContractExecutionTypeDataContract), v2));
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
    /// Pure delegation to the base. The string operators do not affect hashing or object equality.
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
	public class ContractExecutionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractExecutionTypeValueNode, ContractExecutionTypeDataContract?>
	{}

}
