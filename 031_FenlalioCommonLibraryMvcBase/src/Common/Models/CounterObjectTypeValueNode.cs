using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Value node for the counter object-type enum, with string comparison operators and a
	/// collection type. A null or whitespace string means "unset". It equals a node that is null or
	/// empty. A non-blank string equals a node only when it parses to the member the node holds.
	/// </summary>
	[global::System.Serializable]
	public class CounterObjectTypeValueNode : EnumValueNodeBase<CounterObjectTypeDataContract>
	{
		public CounterObjectTypeValueNode() : base()
		{}

		public CounterObjectTypeValueNode(CounterObjectTypeDataContract value) : base(value)
		{}


    /// <summary>
    /// The branches are order-dependent: node presence is tested before the string. So a filled
    /// node == "" is false, and an empty node == "" is true.
    /// </summary>
    public static bool operator ==(CounterObjectTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // Enum.Parse is case-sensitive and throws ArgumentException on an undefined name,
                // so mismatched text fails loudly instead of comparing false.
                return v1.Value.Value.Equals((CounterObjectTypeDataContract)Enum.Parse(typeof(CounterObjectTypeDataContract), v2));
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
    /// Exactly the negation of == for each input combination.
    /// </summary>
    public static bool operator !=(CounterObjectTypeValueNode v1, string v2)
    {
        if (!ReferenceEquals(v1, null) && v1.Value != null)
        {
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return !v1.Value.Value.Equals((CounterObjectTypeDataContract)Enum.Parse(typeof(CounterObjectTypeDataContract), v2));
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
    /// These only delegate to the base, so hashing and object equality ignore the string operators.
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
	public class CounterObjectTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CounterObjectTypeValueNode, CounterObjectTypeDataContract?>
	{}

}
