/*
 * Wraps an EvaluationFormulaTypesDataContract value in a tree value node and lets the node be
 * compared directly with a string that names an enum member; the collection class holds several
 * such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Value Nodes

	[Serializable]
	public class EvaluationFormulaTypesValueNode : EnumValueNodeBase<EvaluationFormulaTypesDataContract>
	{
		public EvaluationFormulaTypesValueNode() : base() { }
		public EvaluationFormulaTypesValueNode(EvaluationFormulaTypesDataContract value) : base(value) { }

		/// <summary>
		/// A null node, or one whose Value is null, equals only a null, empty or whitespace string,
		/// and a filled node never equals such a string. Otherwise Enum.Parse reads v2,
		/// case-sensitively and also from a numeric string, and throws ArgumentException for an
		/// unknown name instead of returning false. For example, a node holding M compared with "M"
		/// gives true.
		/// </summary>
		public static bool operator ==(EvaluationFormulaTypesValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return ((EvaluationFormulaTypesDataContract)v1.Value.Value).Equals((EvaluationFormulaTypesDataContract)System.Enum.Parse(typeof(EvaluationFormulaTypesDataContract), v2));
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
		/// Gives the opposite of == in every branch, including throwing on an unknown name.
		/// </summary>
		public static bool operator !=(EvaluationFormulaTypesValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return !((EvaluationFormulaTypesDataContract)v1.Value.Value).Equals((EvaluationFormulaTypesDataContract)System.Enum.Parse(typeof(EvaluationFormulaTypesDataContract), v2));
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
		/// Both defer to the base, so equality with other objects is unaffected by the string
		/// operators.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(Object obj) {return base.Equals(obj);}
	}

	#endregion

	#region ValueNodeCollection
	[Serializable]
	public class EvaluationFormulaTypesValueNodeCollection : PrimitiveValueNodeCollectionBase<EvaluationFormulaTypesValueNode, EvaluationFormulaTypesDataContract?>
	{
	}

	#endregion

}
