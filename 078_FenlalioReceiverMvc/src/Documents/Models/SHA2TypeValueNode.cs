/*
 * Value node for an optional SHA-2 type enum that can be compared directly with member names; null
 * nodes and unset values equal only blank strings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Documents;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class SHA2TypeValueNode : EnumValueNodeBase<SHA2TypeDataContract>
	{
		public SHA2TypeValueNode()
		{
		}
		public SHA2TypeValueNode(SHA2TypeDataContract value) : base(value)
		{
		}
		/// <summary>
		/// The object cast keeps the null check from re-entering this operator. For example, an
		/// unset node == "" is true and a set node == " " is false, while a non-blank string naming
		/// no member makes Enum.Parse throw.
		/// </summary>
		public static bool operator ==(SHA2TypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((SHA2TypeDataContract)Enum.Parse(typeof(SHA2TypeDataContract), v2));
				}
				return false;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Gives the exact negation of ==, and throws on the same strings.
		/// </summary>
		public static bool operator !=(SHA2TypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((SHA2TypeDataContract)Enum.Parse(typeof(SHA2TypeDataContract), v2));
				}
				return true;
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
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
