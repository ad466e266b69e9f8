/*
 * Renders one row (a tr element) of a dynamic grid. The row's Id is built from the grid's Id and
 * the row index at construction. When written, its columns render as cells in list order, followed
 * by the grid's shared check column if the grid has one.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// Row in MVCViewDynamicGrid
    /// </summary>
    public class MVCViewDynamicGridRow
        : MVCViewElement, IMVCViewDynamicGridRow
    {
        private MVCViewDynamicGrid _grid;
        private MVCViewDynamicGridColumnCollection _columns
             = new MVCViewDynamicGridColumnCollection();
        /// <summary>
        /// Set only in the constructor and exposed without a setter, so RowIdx always matches the
        /// index baked into Id.
        /// </summary>
        private int _rowIdx;

        public MVCViewDynamicGridRow(MVCViewDynamicGrid grid, int rowIdx
            , string sentenceCode = null)
            : base(sentenceCode)
        {
            // The grid is required because the constructor reads _grid.Id right away, and
            // WriteChildren later reads _grid.CheckColumn.
            if (grid == null)
            {
                throw new System.ArgumentNullException("grid");
            }
            _grid = grid;
            _rowIdx = rowIdx;

            // For example, a grid with Id "orders" and rowIdx 3 gives the row Id "orders_tr3".
            Id = string.Format("{0}_tr{1}", _grid.Id, rowIdx);
        }

        public MVCViewDynamicGridColumnCollection Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// Index of the row in the grid
        /// </summary>
        public int RowIdx
        {
            get { return _rowIdx; }
        }

        public MVCViewDynamicGrid Grid
        {
            get { return _grid; }
        }

        protected override string TagName
        {
            get { return "tr"; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            foreach (var child in _columns)
            {
                child.Render(writer);
            }

            //if the grid has a check column then append it
            if (_grid.CheckColumn != null)
            {
                _grid.CheckColumn.Render(writer);
            }
        }
    }
}
