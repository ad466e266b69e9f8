/*
 * Renders a query result as an HTML table inside a div. The table holds a header row built from
 * the visible column definitions, with optional order-by buttons that call ResultListOrderBy over
 * Ajax. Body rows follow, with alternating light and dark classes or an empty-result message, then
 * a paginator row and an optional drag script. WriteChildren drives the whole render. It rebuilds
 * the header columns, then wraps RowData and a per-row delegate from CreateRowCreator in a rows
 * creator that asks the active paginator which slice of rows to build. Element ids are made from
 * the grid Id and the column names with their spaces removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Helpers;





namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// Dinamic Grid
    /// </summary>
    public class MVCViewDynamicGrid : MVCViewElement, IMVCViewLabeledElement, IMVCDraggable, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewGrid
    {



        #region Private Members

        /// <summary>
        /// Backs RowCreator. WriteChildren replaces it whenever RowData is set, so a creator
        /// assigned from outside is used only while RowData is null.
        /// </summary>
        private IMVCViewDynamicGridRowsCreator _renderer;

        private List<IMVCViewPaginator> _paginators = new List<IMVCViewPaginator>();
        private IMVCViewPaginator _activePaginator;
        /// <summary>
        /// CreateHeaderColumns replaces this collection on each render, so header columns added
        /// beforehand are discarded once ColumnDefinitions is set.
        /// </summary>
        private MVCViewGridHeaderColumnCollection _headerColumns = new MVCViewGridHeaderColumnCollection();



        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets the RowCreator
        /// </summary>
        public IMVCViewDynamicGridRowsCreator RowCreator
        {
            get
            {
                return _renderer;
            }
            set
            {
                _renderer = value;
            }
        }




        /// <summary>
        /// Gets or sets the Header Columns
        /// </summary>
        public MVCViewGridHeaderColumnCollection HeaderColumns
        {
            get
            {
                return _headerColumns;
            }
            set
            {
                _headerColumns = value;
            }
        }

        /// <summary>
        /// Gets or sets the Check Header Column
        /// </summary>
        public MVCViewGridHeaderColumn CheckHeaderColumn
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or Sets the Column that contains the checkbox for selection
        /// </summary>
        public MVCViewGridColumn CheckColumn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the paginators available for this Grid
        /// </summary>
        public List<IMVCViewPaginator> Paginators
        {
            get
            {
                return _paginators;
            }
        }

        /// <summary>
        /// Gets or sets the Active Paginator
        /// </summary>
        public IMVCViewPaginator ActivePaginator
        {
            get
            {
                // With no explicit choice the first registered paginator is used. An empty list
                // yields null, which suppresses the paginator row and lets the rows creator build
                // every row.
                if (_activePaginator == null)
                {
                    return _paginators.FirstOrDefault();
                }

                return _activePaginator;
            }
            set
            {
                _activePaginator = value;
            }
        }

        /// <summary>
        /// Gets or sets the associated label for the control.
        /// </summary>
        public MVCViewLabel AssociatedLabel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets the Change Paging Style Button
        /// </summary>
        public MVCViewLink ChangePagingStyleButton
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this Grid is selectable
        /// </summary>
        public Boolean IsSelectable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating if the Grid is MultiSelection.
        /// </summary>
        public Boolean IsMultiSelection
        {
            get;
            set;
        }
        #endregion

        #region IMVCDraggable implementation
        /// <summary>
        /// Gets or sets the indicator if this item is draggable
        /// </summary>
        public Boolean Draggable
        {
            get;
            set;
        }
        #endregion

        #region Protected methods

        protected override string DefaultCssClass
        {
            get { return "GridContainer"; }
        }

        #endregion

        /// <summary>
        /// The grid renders nothing beyond the base children while this is null. Position i here
        /// must match position i in each row's values, because cell i reads Values[i].
        /// </summary>
        public CustomList<QueryResultColumnModel> ColumnDefinitions
        {
            get;
            set;
        }

        public CustomList<QueryResultRowModel> RowData
        {
            get;
            set;
        }

        /// <summary>
        /// Must be non-null once ColumnDefinitions has a visible column, because
        /// CreateHeaderColumns reads its HasValue for each such column.
        /// </summary>
        public OrderByClauseModelValueNode OrderByClause
        {
            get;
            set;
        }



        #region MVCViewDynamicGrid
        /// <summary>
        /// Initializes a new instance of the <see cref="MVCViewDynamicGrid"/> class.
        /// </summary> 
        /// <param name="sentenceCode">The sentence code.</param>
        public MVCViewDynamicGrid(String sentenceCode = null)
            : base(sentenceCode)
        {
        }


        #endregion

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }


        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        /// <summary>
        /// Builds the table after the base children. The header is built first because the
        /// empty-message and paginator colspans rely on the header column count it produces.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            if (ColumnDefinitions != null)
            {
                // HtmlTextWriter applies queued attributes to the next tag it opens, so the class
                // and id are added before RenderBeginTag.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGrid");

                writer.AddAttribute(HtmlTextWriterAttribute.Id, String.Format("{0}_tbl", Id));
                writer.RenderBeginTag(HtmlTextWriterTag.Table);

                //write the Header First
                writer.AddAttribute(HtmlTextWriterAttribute.Id, String.Format("{0}_header", Id));
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                CreateHeaderColumns();

                foreach (MVCViewGridHeaderColumn headerColumn in _headerColumns)
                {
                    headerColumn.Render(writer);
                }

                // The check header cell is rendered after the data headers and is not counted in
                // any colspan.
                if (CheckHeaderColumn != null)
                {
                    CheckHeaderColumn.Render(writer);
                }

                writer.RenderEndTag();


                // The delegate only captures this grid. It reads ColumnDefinitions and Controller
                // when rows are built, a few steps later.
                MVCViewDynamicGridRowCreator<QueryResultRowModel> rowCreator = CreateRowCreator();

                if (RowData != null && rowCreator != null)
                {
                    RowCreator = new MVCViewDynamicGridCollectionValueNodeRowsCreator(this.RowData, rowCreator);
                }









                if (RowCreator != null)
                {
                    MVCViewDynamicGridRowCollection rows = RowCreator.CreateRows(this);

                    // Counting from 1 makes odd positions light: the first, third and fifth rows
                    // get gridLineLight and the second and fourth get gridLineDark.
                    int countEven = 1;

                    if (rows.Count > 0)
                    {
                        foreach (MVCViewDynamicGridRow row in rows)
                        {
                            if ((countEven % 2) > 0)
                            {
                                row.CssClass = "gridLineLight";
                            }
                            else
                            {
                                row.CssClass = "gridLineDark";
                            }

                            row.Render(writer);
                            countEven++;
                        }
                    }
                    else
                    {
                        // The empty message cell spans all header columns, which are made only
                        // for visible definitions.
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        writer.AddAttribute(HtmlTextWriterAttribute.Colspan, this._headerColumns.Count.ToString());
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridEmptyResult");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        // The text comes from the global sentence resources, with the English
                        // message as the fallback.
                        writer.Write(
                            Controller.GetGlobalSentenceValue("Global.MvcResources.GridEmptyResultMessage",
                                "No items found..."));
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }


                if (ActivePaginator != null && ActivePaginator.ShouldRender())
                {
                    // When the switch button is present, the paginator cell gives up one column to
                    // it. For example, with 5 header columns the paginator cell spans 4 and the
                    // button cell fills the fifth.
                    int colSpan = this._headerColumns.Count;

                    if (ChangePagingStyleButton != null)
                    {
                        colSpan--;
                    }

                    writer.AddAttribute(HtmlTextWriterAttribute.Id, String.Format("{0}_paginator", Id));
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridPaginatorContainer");
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.AddAttribute(HtmlTextWriterAttribute.Colspan, colSpan.ToString());
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // The paginator gets the grid's controller right before rendering, so one
                    // paginator can be shared across grids or requests.
                    ActivePaginator.Controller = this.Controller;

                    ActivePaginator.Render(writer);

                    writer.RenderEndTag();

                    if (ChangePagingStyleButton != null)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridSwitchPaginator");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        ChangePagingStyleButton.Render(writer);
                        writer.RenderEndTag();
                    }

                    writer.RenderEndTag();
                }


                // Closes the table opened at the start of this block.
                writer.RenderEndTag();


                if (this.Draggable)
                {
                    // The drag script follows the table and is given the selector text formed from
                    // the grid Id followed by " tr".
                    writer.Write("<script type=\"text/javascript\">");

                    MVCHelper.WriteDraggableScript(writer, "{0} tr".FormatWith(Id));

                    writer.Write("</script>");
                    writer.Write("</span>");
                }


            }
        }

        private MVCViewDynamicGridRowCreator<QueryResultRowModel> CreateRowCreator()
        {
            // The delegate receives the row's absolute index in RowData, not its position on the
            // page, and passes it to the row.
            MVCViewDynamicGridRowCreator<QueryResultRowModel> rowCreator = new MVCViewDynamicGridRowCreator<QueryResultRowModel>((rowIdxResultList, item) =>
            {
                MVCViewDynamicGridRow row;
                row = new MVCViewDynamicGridRow(this, rowIdxResultList) { Controller = Controller };

                for (int i = 0; i < ColumnDefinitions.Count; i++)
                {
                    // A definition whose IsVisible is unset counts as visible. Only an explicit
                    // false skips it, matching the filter in CreateHeaderColumns so cells line up
                    // with headers.
                    if (ColumnDefinitions[i].IsVisible.HasValue)
                        if (!ColumnDefinitions[i].IsVisible.Value.Value)
                        {
                            continue;
                        }

                    MVCViewDynamicGridColumn column = new MVCViewDynamicGridColumn(row);

                    column.Id = GetColumnId(ColumnDefinitions[i]);
                    column.HeaderId = GetHeaderId(ColumnDefinitions[i]);

                    row.Columns.Add(column);

                    StringValueNode sValueNode;

                    // The value is read by definition index i, so hidden columns still take up
                    // positions. With definitions A (hidden) and B, the B cell reads Values[1].
                    sValueNode = new StringValueNode(item.Values.Value[i].Value.Value.Value);
                    column.Elements.Add(CreateCellSpan(ColumnDefinitions[i], column, sValueNode));
                }

                return row;
            });

            return rowCreator;
        }

        private MVCViewSpan CreateCellSpan(QueryResultColumnModel columnDef, MVCViewDynamicGridColumn column, StringValueNode value)
        {
            // The span's Text and its ValueNode delegate both hand out the same node built for
            // this cell.
            MVCViewSpan cellSpan = new MVCViewSpan
            {
                Id = GetElementId("spn", columnDef),
                Controller = Controller,
                ValueNode = (() =>
                {
                    return value;
                }),
                ParentElement = column,
                Text = value
            };

            return cellSpan;

        }

        private void CreateHeaderColumns()
        {


            // A fresh collection on each call keeps repeated renders from piling up duplicate
            // headers.
            this.HeaderColumns = new MVCViewGridHeaderColumnCollection();
            foreach (var columnDef in this.ColumnDefinitions)
            {
                if (columnDef.IsVisible.HasValue)
                    if (!columnDef.IsVisible.Value.Value)
                    {
                        continue;
                    }

                MVCViewGridHeaderColumn headerColumn = new MVCViewGridHeaderColumn();

                headerColumn.Id = GetHeaderId(columnDef);
                headerColumn.Text = new StringValueWrapper(columnDef.Title.Value);
                headerColumn.Controller = Controller;
                headerColumn.DisplayOrderBy = OrderByClause.HasValue;

                if (OrderByClause.HasValue)
                {

                    // An order-by clause with no alias or no direction stops the render with an
                    // ApplicationException.
                    if (!OrderByClause.Value.Alias.HasValue || !OrderByClause.Value.Direction.HasValue)
                    {
                        throw new ApplicationException("Invalid OrderByClause");
                    }

                    headerColumn.OrderByButton = new MVCViewButton() { Controller = Controller };
                    // The non-breaking space gives the button visible content without text; the
                    // CSS class set below marks the sort state.
                    headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = Controller.AreaName;
                    trigger.ControllerName = Controller.ControllerName;
                    trigger.ActionName = "ResultListOrderBy";
                    trigger.UseAjax = true;
                    // The action receives the column name as columnId, the same string compared
                    // against the clause alias below.
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = GetOrderById(columnDef)
                        }
                    });

                    ((CustomList<MVCViewElementTrigger>)headerColumn.OrderByButton.OnClick).Add(trigger);

                    // string.Equals is ordinal and case-sensitive, so the alias must match the
                    // column name exactly. Only the matching column gets an ASC or DESC class; all
                    // others get the plain OrderByButton class.
                    Boolean isCurrentOrderBy = this.OrderByClause.Value.Alias.Value.Equals(GetOrderById(columnDef));

                    if (isCurrentOrderBy && this.OrderByClause.Value.Direction.Value == OrderByDirectionDataContract.ASC)
                    {
                        headerColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (isCurrentOrderBy && this.OrderByClause.Value.Direction.Value == OrderByDirectionDataContract.DESC)
                    {
                        headerColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        headerColumn.OrderByButton.CssClass = "OrderByButton";
                    }


                }


                this.HeaderColumns.Add(headerColumn);
            }
        }
        private string GetOrderById(QueryResultColumnModel def)
        {
            return def.ColumnName.Value;
        }

        private String GetHeaderId(QueryResultColumnModel def)
        {
            // Grid Id g and column First Name give g_thFirstNameCol.
            return String.Format("{0}_th{1}Col", Id, def.ColumnName.Value.Replace(" ", ""));
        }

        private String GetColumnId(QueryResultColumnModel def)
        {
            // Grid Id g and column First Name give g_tdFirstNameCol.
            return String.Format("{0}_td{1}Col", Id, def.ColumnName.Value.Replace(" ", ""));
        }

        private String GetElementId(String elementPrefix, QueryResultColumnModel def)
        {
            // With prefix spn, grid Id g and column First Name this gives
            // g_tdFirstNameCol_spnFirstName.
            return String.Format("{0}_{1}{2}", GetColumnId(def), elementPrefix, def.ColumnName.Value.Replace(" ", ""));
        }

        public void SetCurrentPagingStyle(PaginatorStyleType style)
        {
            // Picks the first registered paginator of the matching type. If none matches, Find
            // returns null and ActivePaginator falls back to the first paginator. Any other style
            // value leaves the current choice unchanged.
            switch (style)
            {
                case PaginatorStyleType.GRADUAL_BIND:
                    this.ActivePaginator = this.Paginators.Find(p => p is MVCViewGradualBindPaginatorGrid);
                    break;

                case PaginatorStyleType.NUMBERED:
                    this.ActivePaginator = this.Paginators.Find(p => p is MVCViewNumberedPaginatorGrid);
                    break;
            }
        }
    }
}
