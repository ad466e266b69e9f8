/*
 * Builds the rows of an entity list box from the child nodes of a value-node collection and
 * delegates the construction of each row to a caller-supplied delegate. CreateElements is called
 * by the list box during rendering. It takes the index window from the list box's active paginator
 * when one exists, and otherwise covers all children. Both the collection and the delegate are
 * fixed at construction and must not be null.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// Base class for any <see cref="IMVCViewEntityListBoxElementsCreator"/> based
    /// on the <see cref="ValueNodeCollectionBase{T,MT}"/> model. This implementation
    /// allows for customizing how the the <see cref="MVCViewEntityListBoxElement"/> is
    /// created.
    /// </summary>
    /// <typeparam name="T">The <see cref="ValueNodeCollectionBase{T,MT}"/> characteristic</typeparam>
    /// <typeparam name="MT">The <see cref="ValueNodeCollectionBase{T,MT}"/> value type</typeparam>
    public class MVCViewEntityListBoxValueNodeElementsCreator<T, MT> : IMVCViewEntityListBoxElementsCreator
        where T : ValueNodeBase<MT>
    {
        private ValueNodeCollectionBase<T, MT> _valueNode;
        /// <summary>
        /// Receives the child's absolute index and the child node, and returns the row to show for
        /// it.
        /// </summary>
        private MVCViewEntityListBoxElementCreator<T> _elemCreator;


        public ValueNodeCollectionBase<T, MT> ValueNode
        {
            get { return _valueNode; }
        }

        public MVCViewEntityListBoxValueNodeElementsCreator(ValueNodeCollectionBase<T, MT> valueNode, MVCViewEntityListBoxElementCreator<T> elementCreator)
        {
            if (valueNode == null)
            {
                throw new ArgumentNullException("valueNode");
            }
            if (elementCreator == null)
            {
                throw new ArgumentNullException("elementCreator");
            }
            this._valueNode = valueNode;
            this._elemCreator = elementCreator;
        }

        /// <summary>
        /// Returns an empty list when the collection has no value, and the list box then shows its
        /// empty-result message. The end index is exclusive: without a paginator, a value with 5
        /// children yields rows for 0 to 4. With a paginator whose window is 10 to 20, nodes 10 to
        /// 19 are requested, and their absolute indexes are passed to the delegate.
        /// </summary>
        public CustomList<MVCViewEntityListBoxElement> CreateElements(MVCViewEntityListBox entityListBox)
        {
            CustomList<MVCViewEntityListBoxElement> elements = new CustomList<MVCViewEntityListBoxElement>();
            if (this._valueNode.HasValue)
            {
                int endIndex = this._valueNode.Value.ChildNodesCount;
                int startIndex = 0;
                if (entityListBox.ActivePaginator != null)
                {
                    startIndex = entityListBox.ActivePaginator.StartDisplayIndex;
                    endIndex = entityListBox.ActivePaginator.EndDisplayIndex;
                }

                for (int i = startIndex; i < endIndex; i++)
                {
                    T childNodeAt = this._valueNode.Value.GetChildNodeAt(i);
                    elements.Add(_elemCreator(i, childNodeAt));
                }
            }
            return elements;
        }
    }
}
