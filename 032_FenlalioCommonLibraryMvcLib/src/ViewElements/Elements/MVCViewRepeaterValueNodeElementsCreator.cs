using System;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that create MVCViewRepeaterElements based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="MT">Model type</typeparam>
	public class MVCViewRepeaterValueNodeElementsCreator<T, MT> : IMVCViewRepeaterElementsCreator
		where T : ValueNodeBase<MT>
	{
		private ValueNodeCollectionBase<T, MT> _valueNode;

		/// <summary>
		/// Gets the Value node collection
		/// </summary>
		public ValueNodeCollectionBase<T, MT> ValueNode
		{
			get { return _valueNode; }
		}

		private MVCViewRepeaterElementCreator<T> _elemCreator;

		/// <summary>
		/// Constructs a renderer using the specified valueNode and element creator
		/// </summary>
		/// <param name="valueNode">The valueNode</param>
		/// <param name="elementCreator">Delegate that creates an element for each child node</param>
		public MVCViewRepeaterValueNodeElementsCreator(ValueNodeCollectionBase<T, MT> valueNode, 
			MVCViewRepeaterElementCreator<T> elementCreator)
		{
			// Both arguments are required up front because CreateElements uses them without
			// further checks.
			if (valueNode == null)
				throw new ArgumentNullException("valueNode");

			if (elementCreator == null)
				throw new ArgumentNullException("elementCreator");

			_valueNode = valueNode;
			_elemCreator = elementCreator;
		}

		/// <summary>
		/// Creates the repeater elements if the value node has a value
		/// </summary>
		/// <param name="repeater">The repeater</param>
		public CustomList<MVCViewRepeaterElement> CreateElements(MVCViewRepeater repeater)
		{
			//Return list of elements created for a valuenode
			CustomList<MVCViewRepeaterElement> elemColl = new CustomList<MVCViewRepeaterElement>();

			if (_valueNode.HasValue)
			{
				// Without a paginator the range covers every child, [0, count). With one, the
				// half-open range is [StartDisplayIndex, EndDisplayIndex); for example 10 to 20
				// yields items 10 to 19. These bounds are not clamped to the child count.
				int end = _valueNode.Value.ChildNodesCount;
				int start = 0;

				if (repeater.ActivePaginator != null)
				{
					start = repeater.ActivePaginator.StartDisplayIndex;
					end = repeater.ActivePaginator.EndDisplayIndex;
				}

				for (int i = start; i < end; i++)
				{
					T childNode = _valueNode.Value.GetChildNodeAt(i);

					// The absolute child index is passed to the element creator, not the position
					// within the page.
					elemColl.Add(_elemCreator(i, childNode));
				}
			}

			return elemColl;
		}
	}
}
