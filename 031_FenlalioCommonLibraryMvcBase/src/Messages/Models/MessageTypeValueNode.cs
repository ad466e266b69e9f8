/*
 * Wraps a MessageTypeDataContract enum value in a value node and lets it be compared with a member
 * name given as a string. The collection class holds these nodes over the nullable enum.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[Serializable]
	public class MessageTypeValueNode : EnumValueNodeBase<MessageTypeDataContract>
	{
		public MessageTypeValueNode() : base() { }
		public MessageTypeValueNode(MessageTypeDataContract value) : base(value) { }
		/// <summary>
		/// A node with a value matches only a non-blank string that Enum.Parse turns into the same
		/// member; Enum.Parse is case-sensitive here and throws ArgumentException for an unknown
		/// name. A null node, or one without a value, equals a null, empty or whitespace-only
		/// string and no other.
		/// </summary>
		public static bool operator == (MessageTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((MessageTypeDataContract)Enum.Parse(typeof(MessageTypeDataContract), v2));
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
		/// Gives the negation of == in every case, including the null and blank ones; an unknown
		/// name throws just as it does there.
		/// </summary>
		public static bool operator != (MessageTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((MessageTypeDataContract)Enum.Parse(typeof(MessageTypeDataContract), v2));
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
		/// Overridden alongside the operators, since C# warns when == is defined without them; both
		/// keep the base behavior.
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

#region Class MessageTypeValueNodeCollection
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[System.Serializable]
	public class MessageTypeValueNodeCollection
	: Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<MessageTypeValueNode, MessageTypeDataContract?>
	{
		public MessageTypeValueNodeCollection() : base() { }

	}
}
#endregion
