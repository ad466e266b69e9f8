/*
 * Nullable Guid value node; string input goes through the Guid constructor, which throws
 * FormatException on malformed text.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class GuidValueNode : NullableValueNode<Guid>
	{
		public GuidValueNode()
			: base()
		{ }

		public GuidValueNode(Guid value)
			: base(value)
		{ }

		protected override void SetValueFromStringInternal(string value)
		{
			Value = new Guid(value);
		}
	}
}
