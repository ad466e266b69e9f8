/*
 * Turns the child nodes of a value-node collection into grid rows, calling the row-creating
 * delegate once for each child that has a value and is visible. When a comparer is set, a sorted
 * copy of the children is used and the stored collection keeps its order. With an active
 * paginator, a collection larger than one page is indexed directly by the paginator's display
 * range. Otherwise the collection is treated as holding only the current page: it is read from
 * position zero, while the row index passed to the delegate is offset by the page start.
 */
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Клас за създаване на поредица от MVCViewGridRow-ове от MVCModelValueNodeCollectionBase
    /// </summary>
    /// <typeparam name="T">Тип на възелите от MVCModelValueNodeCollectionBase</typeparam>
    public class MVCViewGridCollectionValueNodeRowsCreator<T, MT> : IMVCViewGridRowsCreator
        where T : MVCModelValueNodeBase<MT>
        where MT : IMVCModel
    {
        #region Fields
        
        /// <summary>
        /// Source collection, fixed by the constructor; CreateRows reads its children but does not
        /// change them.
        /// </summary>
        private MVCModelValueNodeCollectionBase<T, MT> _valueNode;
        private MVCViewGridRowCreator<T> _rowCreator;
        /// <summary>
        /// Optional comparer; null means the children are used in their stored order.
        /// </summary>
        private IComparer<T> _sortComparer;
        
        #endregion

        #region Properties

        /// <summary>
        /// Множеството от възли и елементи, служещо за източник на MVCViewGridRow-ове
        /// </summary>
        public MVCModelValueNodeCollectionBase<T, MT> ValueNode
        {
            get { return this._valueNode; }
        }

        /// <summary>
        /// Делегат, отговорен за създаването на MVCViewGridRow-ове
        /// </summary>
        public MVCViewGridRowCreator<T> ViewGridRowCreator
        {
            get { return this._rowCreator; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="valueNode">Множеството от възли и елементи, служещо за източник на MVCViewGridRow-ове</param>
        /// <param name="rowCreator">Делегат, отговорен за създаването на MVCViewGridRow-ове</param>
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewGridRowCreator<T> rowCreator)
            : this(valueNode, rowCreator, null)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="valueNode">Множеството от възли и елементи, служещо за източник на MVCViewGridRow-ове</param>
        /// <param name="rowCreator">Делегат, отговорен за създаването на MVCViewGridRow-ове</param>
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewGridRowCreator<T> rowCreator, IComparer<T> p_comparer)
        {
            // Null collection or null delegate fails at construction, so CreateRows never checks
            // them again; a null comparer is allowed.
            if (valueNode == null)
                throw new ArgumentNullException("valueNode");
            
            if (rowCreator == null)
                throw new ArgumentNullException("rowCreator");

            this._valueNode = valueNode;
            this._rowCreator = rowCreator;
            this._sortComparer = p_comparer;
        }


        #endregion

        /// <summary>
        /// Свойство сортиращо
        /// </summary>
        public IComparer<T> SortComparer {
            get { return _sortComparer; }
            set { _sortComparer = value; }
        }

        #region Methods

        /// <summary>
        /// Създава MVCViewGridRowCollection от множеството от възли и елементи
        /// </summary>
        /// <param name="grid"></param>
        /// <returns>MVCViewGridRowCollection</returns>
        public MVCViewGridRowCollection CreateRows(MVCViewGrid grid)
        {
            var result = new MVCViewGridRowCollection();
            var actualValueNode = _valueNode;
            // A collection without a value gives an empty row collection, not null.
            if (actualValueNode.HasValue)
            {
                if (this._sortComparer != null)
                {
                    // The sort is redone on every CreateRows call and yields a new collection
                    // wrapper.
                    actualValueNode = this.GetValuesSorted();
                }
                int totalNodesCount = actualValueNode.Value.ChildNodesCount;
                int startNode = 0;
                bool isFirstCom = true;
                if (grid.ActivePaginator != null)
                {
                    // Example: page size 10 with 35 nodes takes the paginator's StartDisplayIndex
                    // and EndDisplayIndex, and reads those positions from the full list.
                    if (totalNodesCount > grid.ActivePaginator.PageSize)
                    {
                        startNode = grid.ActivePaginator.StartDisplayIndex;
                        totalNodesCount = grid.ActivePaginator.EndDisplayIndex;
                    }
                    else
                    {
                        // Example: CurrentPage 2, page size 10, 7 nodes gives startNode 20 and end
                        // 27; row indexes run 20 to 26 while positions 0 to 6 are read.
                        startNode = grid.ActivePaginator.CurrentPage * grid.ActivePaginator.PageSize;
                        if (totalNodesCount < grid.ActivePaginator.PageSize)
                        {
                            totalNodesCount = startNode + totalNodesCount;
                        }
                        else
                        {
                            totalNodesCount = startNode + grid.ActivePaginator.PageSize;
                        }
                        // Switches to the second loop, where the read position and the row index
                        // differ.
                        isFirstCom = false;
                    }
                }

                if (isFirstCom)
                {
                    for (int index = startNode; index < totalNodesCount; index++)
                    {
                        T value = actualValueNode.Value.GetChildNodeAt(index);
                        // The cast to ValueNodeBase reaches HasValue; skipped nodes still use up
                        // an index, so row indexes passed to the delegate can have gaps.
                        if (((ValueNodeBase<MT, INode>)value).HasValue && value.IsVisible)
                        {
                            result.Add(this._rowCreator(index, value));
                        }
                    }
                }
                else
                {
                    // Position in the page-sized collection, always starting at zero, kept apart
                    // from the grid row index.
                    int counter = 0;
                    for (int index = startNode; index < totalNodesCount; index++)
                    {
                        T value = actualValueNode.Value.GetChildNodeAt(counter);
                        if (((ValueNodeBase<MT, INode>)value).HasValue && value.IsVisible)
                        {
                            result.Add(this._rowCreator(index, value));
                        }
                        counter++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Метод, сортиращо елементите на грида
        /// </summary>
        /// <returns></returns>
        private MVCModelValueNodeCollectionBase<T, MT> GetValuesSorted() {

            // Copies the children into a new list before sorting, so the original collection's
            // order is untouched; List.Sort is not stable, so equal nodes may swap.
            var sortedValues = new List<T>(this._valueNode.Value.ChildNodes);
            sortedValues.Sort(this._sortComparer);
            MVCModelValueNodeCollectionBase<T, MT> result = new MVCModelValueNodeCollectionBase<T, MT>();
            result.Value = new TreeModel.NodeBase<T>();
            result.Value.AddChildNodes(sortedValues);
            
            return result;
        }
        #endregion
    }
}
