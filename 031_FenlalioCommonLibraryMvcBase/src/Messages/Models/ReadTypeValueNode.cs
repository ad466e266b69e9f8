/*
 * Wraps a ReadTypeDataContract enum value in a value node, with == and != against a member name
 * given as a string. The collection class holds these nodes over the nullable enum.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[Serializable]
	public class ReadTypeValueNode : EnumValueNodeBase<ReadTypeDataContract>
	{
		public ReadTypeValueNode() : base() { }
		public ReadTypeValueNode(ReadTypeDataContract value) : base(value) { }
		/// <summary>
		/// Enum.Parse runs only when the node holds a value and the string is not blank. For
		/// example, a node with no value compared to "  " is equal, and compared to any other
		/// string is unequal without parsing, so even an unknown name does not throw in that case.
		/// </summary>
		public static bool operator == (ReadTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((ReadTypeDataContract)Enum.Parse(typeof(ReadTypeDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}

			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// Mirrors == branch for branch with each result negated, so a != b is always !(a == b).
		/// </summary>
		public static bool operator != (ReadTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((ReadTypeDataContract)Enum.Parse(typeof(ReadTypeDataContract), v2));
					}
					else
					{
						return true;
					}
				}
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// Present because the operators are overloaded; Equals(object) still uses the base rule,
		/// not the string comparison.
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

#region Class ReadTypeValueNodeCollection
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[System.Serializable]
	public class ReadTypeValueNodeCollection
	: Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ReadTypeValueNode, ReadTypeDataContract?>
	{
		public ReadTypeValueNodeCollection() : base() { }

	}
}
#endregion
