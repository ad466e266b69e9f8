/*
 * Builds a view element collection from a model node collection. AddElements walks the child nodes
 * of the collection's value and adds one element per child, made by the item creator. Both the
 * collection node and the creator are fixed at construction and cannot be null. A node with no
 * value adds nothing, and items are appended to the given collection in child order without
 * clearing it.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>
    /// Allows creating an MVCViewElementCollection based on an MVCModelValueNodeCollectionBase and an Item Creator
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="MT"></typeparam>
    /// <typeparam name="ET"></typeparam>
    public class MVCViewElementValueNodeCollectionCreator<T, MT, ET> : IMVCViewElementCreator<ET>
            where T : MVCModelValueNodeBase<MT>
            where MT : MVCModelBase
            where ET : MVCViewElement
    {

        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;

        /// <summary>
        /// AddElements casts each child node to T as the foreach runs, so a child of another type
        /// throws InvalidCastException.
        /// </summary>
        private MVCViewElementValueNodeCreator<T, MT, ET> _itemCreator;

        /// <summary>
        /// Gets the ValueNode
        /// </summary>
        public MVCModelValueNodeCollectionBase<T, MT> ValueNode
        {
            get { return _valueNode; }
        }


        /// <summary>
        /// Constructor for MVCViewElementValueNodeCollectionCreator Object
        /// </summary>
        /// <param name="valueNode"></param>
        /// <param name="itemCreator"></param>
        public MVCViewElementValueNodeCollectionCreator( MVCModelValueNodeCollectionBase<T, MT> valueNode,
                MVCViewElementValueNodeCreator<T, MT, ET> itemCreator) {
            // Null arguments throw ArgumentNullException, so AddElements only has to check whether
            // the node holds a value.
            if (valueNode == null) {
                throw new System.ArgumentNullException("valueNode");
            }
            if (itemCreator == null) {
                throw new System.ArgumentNullException("itemCreator");
            }
            _valueNode = valueNode;
            _itemCreator = itemCreator;
        }

        /// <summary>
        /// Adds Elements to an MVCViewElementCollection
        /// </summary>
        /// <param name="coll"></param>
        public void AddElements(MVCViewElementCollection<ET> coll) {

            //Check for ValueNode's existence
            if (ValueNode != null && ValueNode.HasValue) {

                //Get childNodes
                foreach (T option in ValueNode.Value.ChildNodes) {

                    //Use creator to create item
                    coll.Add(_itemCreator.CreateItem(option));
                }
            }
        }
    }
}
