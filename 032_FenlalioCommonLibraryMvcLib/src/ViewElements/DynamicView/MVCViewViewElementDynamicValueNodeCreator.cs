/*
 * Builds view elements from a collection value node by handing each child to a creator delegate
 * along with the child's position. Children without a value are skipped, and a node without a
 * value yields an empty collection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    public class MVCViewViewElementDynamicValueNodeCreator<T, MT> : IMVCDynamicViewElementsCreator where T : MVCModelValueNodeBase<MT> where MT : IMVCModel {

        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;

        public MVCModelValueNodeCollectionBase<T, MT> ValueNode {
            get {
                return _valueNode;
            }
        }

        private MVCViewElementDynamicCreator<T> _elementCreator;

        /// <summary>
        /// Both arguments are required; a null for either throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public MVCViewViewElementDynamicValueNodeCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementDynamicCreator<T> elementCreator) {
            if (valueNode == null) {
                throw new ArgumentNullException("valueNode");
            }

            if (elementCreator == null) {
                throw new ArgumentNullException("elementCreator");
            }

            _valueNode = valueNode;
            _elementCreator = elementCreator;
        }

        /// <summary>
        /// Creates the elements
        /// </summary>
        /// <returns>Collection of MVCViewElements</returns>
        public MVCViewElementCollection CreateElements() {
            MVCViewElementCollection elements = new MVCViewElementCollection();
            // A node without a value returns an empty collection, not null.
            if (_valueNode.HasValue) {
                int childCount = _valueNode.Value.ChildNodesCount;
                for (int i = 0; i < childCount; i++) {
                    T child = _valueNode.Value.GetChildNodeAt(i);
                    // HasValue is read through the ValueNodeBase<MT, INode> cast. Skipped children
                    // still use up their index. For children 0, 1 and 2 where child 1 has no
                    // value, the creator is called with indices 0 and 2.
                    if (((ValueNodeBase<MT, INode>)child).HasValue) {
                        elements.Add(_elementCreator(child, i));
                    }
                }
            }
            return elements;
        }
    }
}
