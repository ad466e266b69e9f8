using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// IMVCViewDynamicGridRowCreator. Responsible for transforming a data source into a collection of grid row
    /// </summary>
    public class MVCViewDynamicGridCollectionValueNodeRowsCreator : IMVCViewDynamicGridRowsCreator
    {
        private IList<QueryResultRowModel> _values;

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>The values.</value>
        public IList<QueryResultRowModel> Values
        {
            get
            {
                return _values;
            }
        }
        private MVCViewDynamicGridRowCreator<QueryResultRowModel> _rowCreator;

        /// <summary>
        /// Initializes a new instance of the <see cref="MVCViewDynamicGridCollectionValueNodeRowsCreator"/> class.
        /// </summary>
        /// <param name="values">The Values</param>
        /// <param name="rowCreator">The row Creator</param>
        public MVCViewDynamicGridCollectionValueNodeRowsCreator(IList<QueryResultRowModel> values, MVCViewDynamicGridRowCreator<QueryResultRowModel> rowCreator)
        {
            if (values == null)
                throw new ArgumentNullException("values");

            if (rowCreator == null)
                throw new ArgumentNullException("rowCreator");

            this._values = values;
            this._rowCreator = rowCreator;
        }

        /// <summary>
        /// Creates the rows.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        public MVCViewDynamicGridRowCollection CreateRows(MVCViewDynamicGrid grid)
        {
            // Produces only the rows in the active paginator's display window, or every row when
            // no paginator exists.
            MVCViewDynamicGridRowCollection rows = new MVCViewDynamicGridRowCollection();

            int valuesCount = _values.Count;
            int firstIndex = 0;

            if (grid.ActivePaginator != null)
            {
                firstIndex = grid.ActivePaginator.StartDisplayIndex;
                // EndDisplayIndex is an exclusive end index, not a count; e.g. start 20 and end 30
                // give rows 20 to 29.
                valuesCount = grid.ActivePaginator.EndDisplayIndex;
            }

            // An end past the end of the list is not limited here, so an indexer error would come
            // from the list access.
            for (int i = firstIndex; i < valuesCount; i++)
            {
                var item = _values[i];

                // The absolute index in the full list is passed, not the position on the page.
                rows.Add(this._rowCreator(i, item));
            }

            return rows;
        }
    }
}
