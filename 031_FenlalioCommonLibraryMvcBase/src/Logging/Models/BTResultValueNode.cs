/*
 * Holds a nullable BTResultDataContract enum value in the tree model and compares it with a string
 * naming an enum member. Names are parsed with Enum.Parse, so an unknown non-blank name throws
 * ArgumentException; Equals and GetHashCode defer to the base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;

	[Serializable]
	public class BTResultValueNode : EnumValueNodeBase<LoggingContract.BTResultDataContract>
	{
		#region Constructors

		public BTResultValueNode()
			: base()
		{
		}

		public BTResultValueNode(LoggingContract.BTResultDataContract value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static bool operator ==(BTResultValueNode v1, string v2)
		{
			// A set value matches only a non-blank name that parses to the same member, and a
			// blank string never matches a set value.
			if (((object)v1 != null) && (v1.Value.HasValue))
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((LoggingContract.BTResultDataContract)Enum.Parse(typeof(LoggingContract.BTResultDataContract), v2));
				else
					return false;

			// A null node or unset value equals only a null, empty or whitespace string, so node
			// == "  " is true and no parsing happens.
			if (string.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		public static bool operator !=(BTResultValueNode v1, string v2)
		{
			if (((object)v1 != null) && (v1.Value.HasValue))
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((LoggingContract.BTResultDataContract)Enum.Parse(typeof(LoggingContract.BTResultDataContract), v2));
				else
					return true;

			if (!string.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		#endregion

		#region Object

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		#endregion
	}
}
