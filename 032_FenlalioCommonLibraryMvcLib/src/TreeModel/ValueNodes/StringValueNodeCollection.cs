using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class StringValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
	{
		/// <summary>
		/// Adds one child per value, creating the list when there is none; with no values the
		/// collection is left as it is (still without a list when it had none).
		/// </summary>
		public void AddChildValueNode(string[] values)
		{
			if (values == null || values.Length == 0)
			{
				return;
			}
			if (this.Value == null)
			{
				this.Value = new NodeBase<StringValueNode>();
			}
			foreach (string value in values)
			{
				this.Value.AddChildNode(new StringValueNode(value));
			}
		}

		/// <summary>
		/// Replaces the value with one node per key of a grid selection.
		/// </summary>
		public void SetValueFromSelectionList(string[] selection)
		{
			NodeBase<StringValueNode> nodes = new NodeBase<StringValueNode>();
			if (selection != null)
			{
				foreach (string key in selection)
				{
					nodes.AddChildNode(new StringValueNode(key));
				}
			}
			this.Value = nodes;
		}

		/// <summary>
		/// Comma-separated text becomes one child per part, with no trimming; "a, b" yields "a" and
		/// " b".
		/// </summary>
		protected override void SetValueFromStringInternal(string value)
		{
			// Null or empty text clears the whole collection to null, not to an empty list.
			if (!string.IsNullOrEmpty(value))
			{
				if (this.Value == null)
				{
					this.Value = new NodeBase<StringValueNode>();
				}
				else
				{
					// Existing children are removed first, so each call replaces the list rather
					// than appending.
					this.Value.ClearChildNodes();
				}

				string[] values = value.Split(',');
								
				StringValueNode newNode;

				foreach (string nodevalue in values)
				{
					newNode = new StringValueNode();
					// Each part goes through SetValue, so a child's MaxLength rule applies.
					newNode.SetValue(nodevalue);

					this.Value.AddChildNode(newNode);
				}
			}
			else
			{
				this.Value = null;
			}
		}
	}
}
