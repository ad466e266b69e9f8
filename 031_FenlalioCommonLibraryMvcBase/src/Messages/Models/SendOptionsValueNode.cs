/*
 * Wraps a SendOptionsDataContract enum value in a value node, with == and != against a member name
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
	public class SendOptionsValueNode : EnumValueNodeBase<SendOptionsDataContract>
	{
		public SendOptionsValueNode() : base() { }
		public SendOptionsValueNode(SendOptionsDataContract value) : base(value) { }
		/// <summary>
		/// Blank strings (null, empty or whitespace) never reach Enum.Parse. They equal a null node
		/// or a node without a value, and differ from a node that holds one. Any other string is
		/// parsed case-sensitively, and an unknown name throws ArgumentException.
		/// </summary>
		public static bool operator == (SendOptionsValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((SendOptionsDataContract)Enum.Parse(typeof(SendOptionsDataContract), v2));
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
		/// Returns the opposite of == for every combination of null node, missing value and blank
		/// or non-blank string.
		/// </summary>
		public static bool operator != (SendOptionsValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((SendOptionsDataContract)Enum.Parse(typeof(SendOptionsDataContract), v2));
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
		/// Keeps the base hash and equality so the type compiles without the warnings C# raises
		/// when == is defined without these overrides.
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

#region Class SendOptionsValueNodeCollection
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[System.Serializable]
	public class SendOptionsValueNodeCollection
	: Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<SendOptionsValueNode, SendOptionsDataContract?>
	{
		public SendOptionsValueNodeCollection() : base() { }

	}
}
#endregion
