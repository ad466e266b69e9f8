using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Represents an IMVCViewAutoCompleteRowsCreator that uses a MVCModelValueNodeBase to iterate all nodes and call the specified row creator.
    /// </summary>
    /// <typeparam name="T">Node value type.</typeparam>
    /// <typeparam name="MT">Node type</typeparam>
    public class MVCViewAutoCompleteValueNodeRowsCreator<T, MT> : IMVCViewAutoCompleteRowsCreator where T : MVCModelValueNodeBase<MT> where MT : MVCModelBase {

        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;

        /// <summary>
        /// Node of type T
        /// </summary>
        public MVCModelValueNodeCollectionBase<T, MT> ValueNode {
            get {
                return _valueNode;
            }
        }

        private MVCViewAutoCompleteRowCreator<T> _rowCreator;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="valueNode">Value node</param>
        /// <param name="rowCreator">Function that create MVCViewAutoCompleteRow given</param>
        /// <exception cref="ArgumentNullException">Thrown when user either value node or element creator 'valueNode' or 'rowCreator' are null.</exception>
        public MVCViewAutoCompleteValueNodeRowsCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewAutoCompleteRowCreator<T> rowCreator) {
            if(valueNode == null) {
                throw new ArgumentNullException("valueNode");
            }

            if (rowCreator == null) {
                throw new ArgumentNullException("rowCreator");
            }

            _valueNode = valueNode;
            _rowCreator = rowCreator;
        }

        /// <summary>
        /// Creates the elements
        /// </summary>
        /// <returns>Collection of MVCViewElements</returns>
        public CustomList<MVCViewAutoCompleteRow> CreateRows(MVCViewAutoComplete autoComplete) {
            CustomList<MVCViewAutoCompleteRow> rows = new CustomList<MVCViewAutoCompleteRow>();

            // Unlike the dynamic element creator, every child gets a row, including those without
            // a value, and indices run without gaps.
            if (_valueNode.HasValue) {
                int childCount = _valueNode.Value.ChildNodesCount;
                for (int i = 0; i < childCount; i++) {
                    T child = _valueNode.Value.GetChildNodeAt(i);
                    rows.Add(_rowCreator(i, child));
                }
            }
            return rows;
        }
    }
}
