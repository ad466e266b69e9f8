/*
 * A value node holding an optional BalancePointSearchOrderParamDataContract enum value, with ==
 * and != operators that compare it with a member name given as a string. The string is parsed with
 * Enum.Parse. A null node, or a node without a value, matches only a null, empty or whitespace
 * string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointSearchOrderParamValueNode: EnumValueNodeBase<BalancePointSearchOrderParamDataContract>
	{
		public BalancePointSearchOrderParamValueNode():base(){}
		
		public BalancePointSearchOrderParamValueNode(BalancePointSearchOrderParamDataContract value)
			:base(value){}
		
		/// <summary>
		/// A valueless node == " " is true, and a node with a value == "" is false. Otherwise the
		/// string is parsed, and an unknown name makes Enum.Parse throw instead of returning false.
		/// </summary>
		public static bool operator ==(BalancePointSearchOrderParamValueNode v1, String v2)
		{
			BalancePointSearchOrderParamDataContract? val = v1?.Value;
			return val.HasValue ? 
					(String.IsNullOrWhiteSpace(v2) ? false : (v1.Value.Value == (BalancePointSearchOrderParamDataContract)BalancePointSearchOrderParamDataContract.Parse(typeof(BalancePointSearchOrderParamDataContract), v2)))
					: String.IsNullOrWhiteSpace(v2);
		}
		
		/// <summary>
		/// The exact negation of ==, written out case by case, so blank strings give true when the
		/// node has a value and parsing can throw in the same way.
		/// </summary>
		public static bool operator !=(BalancePointSearchOrderParamValueNode v1, String v2)
		{
			BalancePointSearchOrderParamDataContract? val = v1?.Value;
			return val.HasValue ? 
					(String.IsNullOrWhiteSpace(v2) ? true : !(v1.Value.Value == (BalancePointSearchOrderParamDataContract)BalancePointSearchOrderParamDataContract.Parse(typeof(BalancePointSearchOrderParamDataContract), v2)))
					: !String.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Both overrides keep node-to-node equality as the base defines it; only comparisons with
		/// strings use the parsing operators.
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
