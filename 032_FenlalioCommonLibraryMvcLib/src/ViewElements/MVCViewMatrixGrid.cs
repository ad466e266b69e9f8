/*
 * Renders a grid whose layout comes from a matrix configuration instead of a flat header list.
 * WriteChildren writes one table with header cells placed from the configuration's cell matrix.
 * Each data row goes in its own tbody, followed by an optional paginator row. The grid inherits
 * the row creator, paginator selection and paging-style button from MVCViewGrid but replaces all
 * of its child rendering. Nothing is written inside the container when Configuration is null.
 */
using System;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    [Serializable]
    public class MVCViewMatrixGrid : MVCViewGrid
    {
        public MVCViewMatrixGrid() : base() { }

        /// <summary>
        /// Id fragments for matrix grid parts. CreateHeaderColumn builds a header id as grid Id,
        /// then the header fragment, then the column identifier.
        /// </summary>
        public const string MatrixGridBaseId = "MatrixGrid_";
        public const string MatrixGridHeaderColumnBaseId = "_MatrixColumn_th_";
        public const string MatrixGridColumnBaseId = "_MatrixColumn_td_";
        public const string MatrixGridColumnSpanContentBaseId = "_spn_";
        public const string MatrixGridColumnAutoNumberContentBaseId = "_lblAutoNumber_";
        public const string MatrixGridColumnInputTextContentBaseId = "_inputText_";
        public const string MatrixGridColumnSelectContentBaseId = "_select_";
        public const string MatrixGridColumnNumbericBoxContentBaseId = "_numericBox_";

        private string _matrixGridCss = "FenlalioMatrixGrid";
        private string _matrixGridHeaderCellCss = "MatrixGridHeaderCell";
        private string _matrixGridHeaderNumericCellCss = "MatrixGridNumericHeaderCell";

        /// <summary>
        /// The same class name serves as the container's default CSS class and is written on the
        /// inner table.
        /// </summary>
        protected override string DefaultCssClass
        {
            get { return MatrixGridCss; }
        }

        public string MatrixGridCss
        {
            get { return this._matrixGridCss; }
            set { this._matrixGridCss = value; }
        }

        public string MatrixGridHeaderCellCss
        {
            get { return this._matrixGridHeaderCellCss; }
            set { this._matrixGridHeaderCellCss = value; }
        }

        public string MatrixGridHeaderNumericCellCss
        {
            get { return this._matrixGridHeaderNumericCellCss; }
            set { this._matrixGridHeaderNumericCellCss = value; }
        }

        public string MatrixGridRowCss { get; set; }

        public IMVCViewMatrixGridConfiguration Configuration { get; set; }

        public bool InConfigurationMode { get; set; }


        /// <summary>
        /// The base WriteChildren is not called, so the inherited header-column and empty-message
        /// rendering does not apply here.
        /// </summary>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            if (this.Configuration != null)
            {
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, this.MatrixGridCss);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Cellpadding, "0");
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Cellspacing, "0");
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, string.Format("{0}_tbl", this.Id));
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Table);

                // write header
                if (!this.Configuration.HideHeader)
                    this.WriteHeaderRow(writer);

                // write rows
                if (this.RowCreator != null)
                    this.WriteRows(writer);

                this.WritePaginator(writer);

                writer.RenderEndTag();
            }
        }

        private void WriteHeaderRow(System.Web.UI.HtmlTextWriter writer)
        {
            // The loops go row by row, then column by column, but the matrix is indexed [x][y],
            // with the column first. Only master items emit anything; cells not marked as master
            // are skipped entirely.
            for (int y = 0; y < this.Configuration.NumberRows; y++)
            {
                for (int x = 0; x < this.Configuration.NumberColumns; x++)
                {
                    if (this.Configuration.MatrixConfiguration[x][y].IsMasterItem)
                    {
                        string headerIdentifier = this.Configuration.MatrixConfiguration[x][y].Identifier;
                        if (!string.IsNullOrEmpty(headerIdentifier))
                        {
                            // The column lookup matches the matrix cell's Identifier against
                            // ColumnKey. A blank identifier, or a key with no matching column,
                            // produces an empty header cell in that slot.
                            IMVCViewMatrixGridColumn columnConfig = this.Configuration.Columns.Find((c) => { return c.ColumnKey == headerIdentifier; });
                            if (columnConfig != null)
                            {
                                MVCViewMatrixGridHeaderColumn headerColumn = this.CreateHeaderColumn(columnConfig);
                                // InputNumber columns get the numeric header class, and every
                                // other column type gets the regular header class.
                                string cellCss = columnConfig.MatrixColumnType == MVCViewMatrixGridColumnType.InputNumber ?
                                                    this.MatrixGridHeaderNumericCellCss :
                                                    this.MatrixGridHeaderCellCss;
                                headerColumn.Render(writer, this.Configuration.MatrixConfiguration[x][y], cellCss, headerColumn.Width.ToString());
                            }
                            else
                            {
                                // create empty
                                MVCViewMatrixGridHeaderColumn.RenderEmpty(writer, this.Configuration.MatrixConfiguration[x][y]);
                            }
                        }
                        else
                        {
                            // create empty
                            MVCViewMatrixGridHeaderColumn.RenderEmpty(writer, this.Configuration.MatrixConfiguration[x][y]);
                        }
                    }
                }
            }
        }

        private MVCViewMatrixGridHeaderColumn CreateHeaderColumn(IMVCViewMatrixGridColumn columnConfiguration)
        {
            // Header columns are always visible. For grid Id "G1" and identifier "Price", the id
            // becomes "G1_MatrixColumn_th_Price".
            return new MVCViewMatrixGridHeaderColumn
            {
                Id = string.Format("{0}{1}{2}", Id, MatrixGridHeaderColumnBaseId, columnConfiguration.Identifier),
                Controller = this.Controller,
                Coordinates = columnConfiguration.ColumnCoordinates,
                DisplayOrderBy = columnConfiguration.DisplayOrderBy,
                IsVisible = BooleanValueWrapper.TRUE,
                MatrixGrid = this,
                Text = columnConfiguration.ColumnHeaderText,
                Width = columnConfiguration.ColumnWidth
            };
        }

        private void WriteRows(System.Web.UI.HtmlTextWriter writer)
        {
            // Every row must be an MVCViewMatrixGridRow, because Cast throws InvalidCastException
            // on any other type. A null or empty result falls through to the empty-message branch.
            var rows = this.RowCreator.CreateRows(this);

            int rowCount = 1;
            bool rowLineCssClass = false;
            if (rows != null && rows.Count > 0)
            {
                foreach (MVCViewMatrixGridRow row in rows.Cast<MVCViewMatrixGridRow>())
                {
                    // A controller already set on a row is kept. Only rows without one inherit the
                    // grid's controller.
                    if (row.Controller == null)
                        row.Controller = this.Controller;

                    var parentContextIdAttr = !string.IsNullOrEmpty(row.ParentContextId) ? string.Format("parentcontextid=\"{0}\"", row.ParentContextId) : string.Empty;

                    // Each row is wrapped in a tbody with id "matrixItem_<Id>_<n>", where n counts
                    // from 1 on every render. The tbody carries the row's contextid, and a
                    // parentcontextid attribute only when the row has one.
                    writer.Write(string.Format("<tbody id=\"matrixItem_{0}_{1}\" class=\"FenlalioMatrixGridItem\" contextid=\"{2}\" {3}>", this.Id, rowCount, row.ContextId, parentContextIdAttr));
                    // Odd positions pass true to the row renderer and even ones pass false. Unlike
                    // the base grid, the count does not account for the current page.
                    rowLineCssClass = rowCount % 2 > 0;
                    row.Render(writer, rowLineCssClass);
                    rowCount++;
                    writer.Write("</tbody>");
                }
            }
            else if (!this.InConfigurationMode)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, this.Configuration.NumberColumns.ToString());
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridEmptyResult");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(Controller.GetGlobalSentenceValue("Global.MvcResources.GridEmptyResultMessage", "No items found..."));
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }

        private void WritePaginator(System.Web.UI.HtmlTextWriter writer)
        {
            if (this.ActivePaginator != null && this.ActivePaginator.ShouldRender())
            {
                // The paginator cell spans every configured column, minus one when a paging-style
                // button takes the last cell. Hidden columns are not subtracted as they are in the
                // base grid.
                int headerCount = this.Configuration.NumberColumns;
                if (this.ChangePagingStyleButton != null)
                    headerCount--;

                // This row's id is "<Id>_paginator", not the base grid's "_paginator_holder" id,
                // and it is never wrapped for incremental rendering.
                writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("{0}_paginator", this.Id));
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridPaginatorContainer");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, headerCount.ToString());
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                this.ActivePaginator.Controller = this.Controller;
                this.ActivePaginator.Render(writer);
                writer.RenderEndTag();
                if (this.ChangePagingStyleButton != null)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridSwitchPaginator");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    this.ChangePagingStyleButton.Render(writer);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
