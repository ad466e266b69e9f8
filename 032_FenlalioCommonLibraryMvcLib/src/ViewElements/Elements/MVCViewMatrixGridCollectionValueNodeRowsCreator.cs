/*
 * Creates grid rows from the children of a collection value node. For each child in range, it
 * calls the row-creator delegate with an index and the child, then sets the new row's DataKey from
 * the child's RowContextId. When the grid has an active paginator, only the paginator's display
 * window is created; otherwise every child gets a row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    [Serializable]
    public class MVCViewMatrixGridCollectionValueNodeRowsCreator<T, MT> 
        : IMVCViewGridRowsCreator
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase, IMVCViewMatrixGridRowDataSource
    {
        #region Fields

        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;
        private MVCViewMatrixGridRowCreator<T> _rowCreator;

        #endregion Fields


        #region Properties

        public MVCModelValueNodeCollectionBase<T, MT> ValueNode
        {
            get { return _valueNode; }
        }

        /// <summary>
        /// When set, every row is created with this index instead of the child's position.
        /// </summary>
        public int? FixedIndex { get; set; }

        #endregion Properties


        #region Constructor

        public MVCViewMatrixGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewMatrixGridRowCreator<T> rowCreator)
        {
            if (valueNode == null)
            {
                throw new ArgumentNullException("valueNode");
            }

            if (rowCreator == null)
            {
                throw new ArgumentNullException("rowCreator");
            }

            _valueNode = valueNode;
            _rowCreator = rowCreator;
        }

        #endregion Constructor


        #region Methods

        public MVCViewGridRowCollection CreateRows(MVCViewGrid grid)
        {
            MVCViewGridRowCollection rows = new MVCViewGridRowCollection();

            // A node without a value yields an empty collection.
            if (_valueNode.HasValue)
            {
                int end = _valueNode.Value.ChildNodesCount;
                int start = 0; 

                if(grid != null && grid.ActivePaginator != null)
                { 
                    // The end index is exclusive. For example, a window from 20 to 30 creates
                    // children 20 through 29, and the delegate receives 20 through 29 rather than
                    // 0 through 9.
                    start = grid.ActivePaginator.StartDisplayIndex;
                    end = grid.ActivePaginator.EndDisplayIndex; 
                } 

                for (int i = start; i < end; i++)
                {
                    T childNode = _valueNode.Value.GetChildNodeAt(i); 

                    MVCViewGridRow newRow; 

                    // The assignment inside Add keeps the new row in hand so its DataKey can be
                    // set once it is in the collection.
                    rows.Add(newRow = 
                        _rowCreator(FixedIndex == null ? i : FixedIndex.Value, childNode)
                    );

                    newRow.DataKey = childNode.Value.RowContextId;
                     
                }
            }
            
            return rows;
        }

        #endregion Methods


    }
}
