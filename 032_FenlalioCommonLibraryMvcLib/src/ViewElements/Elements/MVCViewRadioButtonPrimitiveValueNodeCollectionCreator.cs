using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that create MVCViewRadioButtons based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="VT">Value type</typeparam>
	public class MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<T, VT> : IMVCViewElementCreator<MVCViewRadioButton>
		where T : PrimitiveValueNodeBase<VT>, new()
	{
		private PrimitiveValueNodeCollectionBase<T, VT> _valueNode;

		private MVCViewRadioButtonCreator<T> _itemCreator;

		/// <summary>
		/// Creates a new creator with specified optionCreator
		/// </summary>
		/// <param name="valueNode">Value node</param>
		/// <param name="itemCreator">Item creator delegate</param>
		public MVCViewRadioButtonPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<T, VT> valueNode, MVCViewRadioButtonCreator<T> itemCreator)
		{
			// A null value node is accepted, and then AddElements adds nothing.
			_valueNode = valueNode;
			_itemCreator = itemCreator;
		}

		/// <summary>
		/// Adds elements to collection
		/// </summary>
		/// <param name="coll">Element collection</param>
		public void AddElements(MVCViewElementCollection<MVCViewRadioButton> coll)
		{
			// An empty or unset collection adds no buttons. One button is added per item, in
			// collection order.
			if (_valueNode != null && _valueNode.HasValue)
			{
				foreach (T valueNodeItem in _valueNode.Value)
				{
					coll.Add(_itemCreator(valueNodeItem));
				}
			}
		}
	}
}
