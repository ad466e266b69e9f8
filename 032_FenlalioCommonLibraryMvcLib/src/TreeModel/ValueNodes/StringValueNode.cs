/*
 * String value node with an optional length cap on parsed input, which treats whitespace-only text
 * as no value and converts implicitly to and from string.
 */
using System;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class StringValueNode : PrimitiveValueNodeBase<string>, IComparableActionsValueNode
	{
		public int? MaxLength { get; set; }

		public StringValueNode()
			: base()
		{ }

		public StringValueNode(string value)
			: base(value)
		{ }


		protected override void SetValueFromStringInternal(string value)
		{
			// MaxLength applies only to string parsing, not to direct assignments to Value.
			Value = MaxLength.HasValue ? value.Truncate(MaxLength.Value) : value;
		}

		public override bool HasValue
		{
			get
			{
                // A whitespace-only string such as "  " counts as no value.
                return base.HasValue && !String.IsNullOrWhiteSpace(base.Value);
			}
		}

		#region IComparableActionsValueNode Members

		/// <summary>
		/// Ordinal string equality on Value, so a subclass that overrides Value compares its
		/// converted text.
		/// </summary>
		public bool Equal(string v2)
		{
			return Value == v2;
		}

		public static implicit operator string(StringValueNode stringValueNode)
		{
			string result = null;

			// A null node and a node without a value both convert to null.
			if (!object.ReferenceEquals(stringValueNode, null) && stringValueNode.HasValue)
			{
				result = stringValueNode.Value;
			}

			return result;
		}

		public static implicit operator StringValueNode(string stringValue)
		{			
			return new StringValueNode(stringValue);
		}

		public bool Bigger(string v2)
		{
			throw new NotImplementedException();
		}

		public bool Smaller(string v2)
		{
			throw new NotImplementedException();
		}

		public bool BiggerOrEqual(string v2)
		{
			throw new NotImplementedException();
		}

		public bool SmallerOrEqual(string v2)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
