/*
 * Stores an ExpectedDurationUnitLOVDataContract value as a tree value node and supports comparing
 * it with the text of an enum member name; the collection class keeps several such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Value Nodes

	[Serializable]
	public class ExpectedDurationUnitLOVValueNode : EnumValueNodeBase<ExpectedDurationUnitLOVDataContract>
	{
		public ExpectedDurationUnitLOVValueNode() : base() { }
		public ExpectedDurationUnitLOVValueNode(ExpectedDurationUnitLOVDataContract value) : base(value) { }

		/// <summary>
		/// An unset node, whether a null reference or a null Value, is treated as equal to null,
		/// empty or whitespace text and to nothing else. A set node never equals such text; other
		/// text is parsed with Enum.Parse, case-sensitively and also from a numeric string, and an
		/// unknown name throws ArgumentException rather than giving false. Example: a set node
		/// holding M with "M" gives true, with "" gives false.
		/// </summary>
		public static bool operator ==(ExpectedDurationUnitLOVValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return ((ExpectedDurationUnitLOVDataContract)v1.Value.Value).Equals((ExpectedDurationUnitLOVDataContract)System.Enum.Parse(typeof(ExpectedDurationUnitLOVDataContract), v2));
			else
			  return false;
		  }
		  else
		  {
			if (String.IsNullOrWhiteSpace(v2))
			  return true;
			else
			  return false;
		  }
		}       
		/// <summary>
		/// Negates the == result branch for branch, so an unset node compared with "M" is true.
		/// </summary>
		public static bool operator !=(ExpectedDurationUnitLOVValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return !((ExpectedDurationUnitLOVDataContract)v1.Value.Value).Equals((ExpectedDurationUnitLOVDataContract)System.Enum.Parse(typeof(ExpectedDurationUnitLOVDataContract), v2));
			else
			  return true;
		  }
		  else
		  {
			if (String.IsNullOrWhiteSpace(v2))
			  return false;
			else
			  return true;
		  }
		}
		/// <summary>
		/// Both defer to the base, so these overrides do not change general equality.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(Object obj) {return base.Equals(obj);}
	}

	#endregion

	#region ValueNodeCollection
	[Serializable]
	public class ExpectedDurationUnitLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<ExpectedDurationUnitLOVValueNode, ExpectedDurationUnitLOVDataContract?>
	{
	}

	#endregion

}
