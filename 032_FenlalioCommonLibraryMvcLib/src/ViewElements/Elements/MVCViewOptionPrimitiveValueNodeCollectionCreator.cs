/*
 * Adds one option per visible item of a primitive value-node collection, keeping the collection's
 * order. It uses either a creator given by the caller or the default one, which puts
 * Convert.ToString of the item's value into both the option value and text; for example, 42
 * becomes value "42" and text "42". Hidden items are skipped. A null collection, or one without a
 * value, adds nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewOptionPrimitiveValueNodeCollectionCreator<T, VT> : IMVCViewElementCreator<MVCViewOption>
        where T: PrimitiveValueNodeBase<VT>, new()        
    {
        #region Private Declarations

        private PrimitiveValueNodeCollectionBase<T, VT> _valueNode;
        private MVCViewOptionCreator<T> _itemCreator;

        #endregion

        #region Constructors        

        /// <summary>
        /// Each option takes the item's value as both its value and its text.
        /// </summary>
        public MVCViewOptionPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<T, VT> valueNode)
            : this(valueNode, item => new MVCViewOption
            {
                Value = new Expressions.StringValueWrapper(System.Convert.ToString(item.Value)),
                Text = new Expressions.StringValueWrapper(System.Convert.ToString(item.Value))
            })
        {
        }

        public MVCViewOptionPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<T, VT> valueNode, MVCViewOptionCreator<T> itemCreator)
        {            
            _valueNode = valueNode;
            _itemCreator = itemCreator;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// The item's IsVisible flag filters the options, so hidden items never reach the
        /// collection.
        /// </summary>
        public void AddElements(MVCViewElementCollection<MVCViewOption> coll)
        {
            if (_valueNode != null && _valueNode.HasValue)
            {
                foreach (var item in _valueNode.Value)
                {
                    if (item.IsVisible)
                    {
                        coll.Add(_itemCreator(item));
                    }
                }
            }
        }

        #endregion
    }
}
