/*
 * Wraps a nullable search order contract value in a tree value node and allows it to be compared
 * directly with a string naming an enum member. A matching collection type holds such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[Serializable]
	public class BatchInputProcessSearchOrderParamValueNode: EnumValueNodeBase<BatchInputProcessSearchOrderParamDataContract>
	{
		public BatchInputProcessSearchOrderParamValueNode() { }

		public BatchInputProcessSearchOrderParamValueNode(BatchInputProcessSearchOrderParamDataContract value) : base(value) { }


		public static bool operator ==(BatchInputProcessSearchOrderParamValueNode v1, string v2)
		{
			// The cast to object forces a reference null check instead of calling this overloaded
			// operator. A null node or an unset value equals only a null, empty or whitespace
			// string, and a set value never equals such a string.
			if ((object) v1 != null && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2)) return false;
				// Enum.Parse throws ArgumentException for text that names no member, so a
				// non-blank string must name one. For example, a node set to a member equals that
				// member's exact name.
				return v1.Value.Value.Equals((BatchInputProcessSearchOrderParamDataContract) Enum.Parse(typeof (BatchInputProcessSearchOrderParamDataContract), v2));
			}
			else
			{
				return string.IsNullOrWhiteSpace(v2);
			}
		}

		/// <summary>
		/// Gives the opposite of the == operator in every case, including the throw on an unknown
		/// name.
		/// </summary>
		public static bool operator !=(BatchInputProcessSearchOrderParamValueNode v1, string v2)
		{
			if ((object) v1 != null && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2)) return true;
				return !v1.Value.Value.Equals((BatchInputProcessSearchOrderParamDataContract)Enum.Parse(typeof(BatchInputProcessSearchOrderParamDataContract), v2));
			}
			else
			{
				return !string.IsNullOrWhiteSpace(v2);
			}
		}

		/// <summary>
		/// Comparisons between node objects keep the base class's equality and hashing; only
		/// comparisons with strings use the operators above.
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
	public class BatchInputProcessSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<BatchInputProcessSearchOrderParamValueNode, BatchInputProcessSearchOrderParamDataContract?>
	{
		public BatchInputProcessSearchOrderParamValueNodeCollection()
		{
		}
	}
}
