/*
 * Enum value node for LanguageIndexedSearchOrderParamDataContract that can be compared with a
 * string naming a member. The == and != operators parse the string with Enum.Parse and compare the
 * result with the held value. A null node or an unset value equals only a null, empty or
 * whitespace string. Equals and GetHashCode keep the base behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageIndexedSearchOrderParamValueNode : EnumValueNodeBase<LanguageIndexedSearchOrderParamDataContract>
	{
		#region Constructor
		public LanguageIndexedSearchOrderParamValueNode() : base()
		{
		}

		public LanguageIndexedSearchOrderParamValueNode(LanguageIndexedSearchOrderParamDataContract value) : base(value)
		{
		}
		#endregion Constructor

		public static bool operator ==(LanguageIndexedSearchOrderParamValueNode v1, string v2)
		{
			// A blank string never equals a set value. A non-blank string that is neither a member
			// name nor a number makes Enum.Parse throw an ArgumentException.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((LanguageIndexedSearchOrderParamDataContract) Enum.Parse(typeof(LanguageIndexedSearchOrderParamDataContract), v2));
				else
					return false;
			}
			else
			{
				// With no value the string is never parsed, so any non-blank text compares unequal
				// without throwing.
				if (string.IsNullOrWhiteSpace(v2))
					return true;
				else
					return false;
			}
		}

		public static bool operator !=(LanguageIndexedSearchOrderParamValueNode v1, string v2)
		{
			// Returns exactly the negation of == in every branch, including the throw on an
			// unparsable non-blank string.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((LanguageIndexedSearchOrderParamDataContract) Enum.Parse(typeof(LanguageIndexedSearchOrderParamDataContract), v2));
				else
					return true;
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return true;
				else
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
