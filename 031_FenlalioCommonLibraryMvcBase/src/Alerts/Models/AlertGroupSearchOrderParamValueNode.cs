/*
 * Wraps the nullable AlertGroupSearchOrderParamDataContract enum as a tree value node and lets it
 * be compared directly with an enum name string; the collection type at the end holds several such
 * nodes.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class AlertGroupSearchOrderParamValueNode : EnumValueNodeBase<AlertGroupSearchOrderParamDataContract>
	{
		public AlertGroupSearchOrderParamValueNode() : base() { }
		public AlertGroupSearchOrderParamValueNode(AlertGroupSearchOrderParamDataContract value) : base(value) { }

		/// <summary>
		/// A null node or a node without a value matches only a null, empty or whitespace string,
		/// and a set value never matches a blank string. Otherwise v2 goes through case-sensitive
		/// Enum.Parse, which throws ArgumentException for a non-numeric name the enum does not
		/// define, so such a string throws instead of returning false.
		/// </summary>
		public static bool operator==(AlertGroupSearchOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value.HasValue)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AlertGroupSearchOrderParamDataContract)Enum.Parse(typeof(AlertGroupSearchOrderParamDataContract), v2));
				}

				return false;
			}

			if(string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Exact negation of operator== in each case, including the Enum.Parse exception for an
		/// undefined name.
		/// </summary>
		public static bool operator!=(AlertGroupSearchOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value.HasValue)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AlertGroupSearchOrderParamDataContract)Enum.Parse(typeof(AlertGroupSearchOrderParamDataContract), v2));
				}

				return true;
			}

			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Both defer to the base, so equality with another object keeps the base behaviour and the
		/// string operators do not affect it.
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
	public class AlertGroupSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AlertGroupSearchOrderParamValueNode, AlertGroupSearchOrderParamDataContract?> { }
}
