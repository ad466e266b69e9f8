/*
 * Enum value node for MessageRecipientsGroupDataContract that can be compared directly with a
 * string holding an enum member name. The == and != operators treat a null node, a node without a
 * value and a blank string as unset. Any other string goes through Enum.Parse and is compared with
 * the stored value, while Equals and GetHashCode only defer to the base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	/// <summary>
	/// ValueNode that represents a MessageRecipientsGroupDataContract
	/// </summary>
	[Serializable]
	public class MessageRecipientsGroupValueNode : EnumValueNodeBase<MessageRecipientsGroupDataContract>
	{
		public MessageRecipientsGroupValueNode() : base()
		{
		}
		
		public MessageRecipientsGroupValueNode(MessageRecipientsGroupDataContract value) : base(value)
		{
		}
		
		/// <summary>
		/// Example: a null node compared with "  " gives true, and a set node compared with ""
		/// gives false. A non-blank string that names no member makes Enum.Parse throw instead of
		/// returning false.
		/// </summary>
		public static bool operator ==(MessageRecipientsGroupValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientsGroupDataContract)Enum.Parse(typeof(MessageRecipientsGroupDataContract), v2));
				}

				return false;
			}

			// neither is set, so should be true
			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Mirrors == branch by branch, returning the opposite result in every case.
		/// </summary>
		public static bool operator !=(MessageRecipientsGroupValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientsGroupDataContract)Enum.Parse(typeof(MessageRecipientsGroupDataContract), v2));
				}

				return true;
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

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
