/*
 * Wraps a nullable IndexingMethodTypeDataContract enum value as a tree-model value node and
 * compares it with member names given as strings. Names are resolved through Enum.Parse, which is
 * case-sensitive here and throws on unknown names; Equals and GetHashCode only forward to the
 * base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;

	[Serializable]
	public class IndexingMethodTypeValueNode : EnumValueNodeBase<LoggingContract.IndexingMethodTypeDataContract>
	{
		#region Constructors

		public IndexingMethodTypeValueNode()
			: base()
		{
		}

		public IndexingMethodTypeValueNode(LoggingContract.IndexingMethodTypeDataContract value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static bool operator ==(IndexingMethodTypeValueNode v1, string v2)
		{
			if (((object)v1 != null) && (v1.Value.HasValue))
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((LoggingContract.IndexingMethodTypeDataContract)Enum.Parse(typeof(LoggingContract.IndexingMethodTypeDataContract), v2));
				else
					return false;

			if (string.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		public static bool operator !=(IndexingMethodTypeValueNode v1, string v2)
		{
			// This mirrors ==: with a set value, a blank string counts as different, and otherwise
			// the result is true when the parsed name differs from the value.
			if (((object)v1 != null) && (v1.Value.HasValue))
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((LoggingContract.IndexingMethodTypeDataContract)Enum.Parse(typeof(LoggingContract.IndexingMethodTypeDataContract), v2));
				else
					return true;

			// With no node or no value, only a non-blank string is unequal, and it is never
			// parsed, so an unknown name does not throw on this path.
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
