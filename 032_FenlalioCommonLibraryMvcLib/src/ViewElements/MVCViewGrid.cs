/*
 * Renders a data grid as a table inside a div. The table has an optional header row of column
 * headers, then rows produced by a pluggable row creator, then an optional paginator row.
 * Rendering branches on whether the active paginator is on page 0. On that first page the whole
 * wrapper, table and header are written. On later pages only the new rows and a fresh paginator
 * row are emitted, and each row goes through Controller.WriteAddGridRowsBefore, which targets the
 * paginator holder's id. Row striping counts from the absolute row position, so light and dark
 * lines continue across pages.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewGrid : MVCViewElement, IMVCViewLabeledElement, IMVCDraggable, IMVCViewGrid
    {
        public MVCViewGrid(string sentenceCode = null)
            : base(sentenceCode)
        { }

        /// <summary>
        /// Starts as an empty collection. WriteChildren writes no table, rows or paginator while it
        /// has no columns, even when a RowCreator is set.
        /// </summary>
        private MVCViewGridHeaderColumnCollection _headerColumns = new MVCViewGridHeaderColumnCollection();

        private IMVCViewGridRowsCreator _renderer = null;
        private List<IMVCViewPaginator> _paginators = new List<IMVCViewPaginator>();
        private IMVCViewPaginator _activePaginator = null;
        private string _tableCssClass = null;
        /// <summary>
        /// Defaults to FALSE, which shows the header. The header is written only when the wrapped
        /// value is exactly false, so a wrapper with no value hides it too.
        /// </summary>
        private BooleanValueWrapper _hideGridHeader = BooleanValueWrapper.FALSE;
        private string _emptyGridMessage;

        public string TableCssClass
        {
            get { return this._tableCssClass; }
            set { this._tableCssClass = value; }
        }

        public BooleanValueWrapper HideGridHeader
        {
            get { return _hideGridHeader; }
            set { _hideGridHeader = value; }
        }

        public IMVCViewGridRowsCreator RowCreator
        {
            get { return this._renderer; }
            set { this._renderer = value; }
        }

        public MVCViewGridHeaderColumnCollection HeaderColumns
        {
            get { return this._headerColumns; }
            set { this._headerColumns = value; }
        }

        public MVCViewGridHeaderColumn CheckHeaderColumn { get; set; }

        public MVCViewGridColumn CheckColumn { get; set; }

        public List<IMVCViewPaginator> Paginators
        {
            get
            {
                return _paginators;
            }
            set
            {
                _paginators = value;
            }
        }

        /// <summary>
        /// When no paginator was chosen explicitly, this falls back to the first one in Paginators.
        /// It returns null only when that list is empty.
        /// </summary>
        public IMVCViewPaginator ActivePaginator
        {
            get
            {
                if (this._activePaginator == null)
                    return this.Paginators.FirstOrDefault();

                return this._activePaginator;
            }
            set { this._activePaginator = value; }
        }

        public MVCViewLabel AssociatedLabel { get; set; }


        public MVCViewLink ChangePagingStyleButton { get; set; }

        public bool IsSelectable { get; set; }

        public bool IsMultiSelection { get; set; }

        public bool Draggable { get; set; }

        protected override string DefaultCssClass
        {
            get { return "GridContainer"; }
        }

        public string EmptyGridMessage
        {
            get { return this._emptyGridMessage; }
            set { this._emptyGridMessage = value; }
        }


        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// True when there is no paginator or the paginator is on page 0. In that case the full
        /// table markup is produced; otherwise only incremental rows and the paginator row are.
        /// </summary>
        private bool RenderingWholeGrid()
        {
            return this.ActivePaginator == null || ActivePaginator.CurrentPage == 0;
        }

        /// <summary>
        /// Later pages skip the base rendering of the wrapper div and write only the children, so
        /// the output can be added to the grid already on the page.
        /// </summary>
        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            if (this.RenderingWholeGrid())
                base.RenderInternal(writer);
            else
                this.WriteChildren(writer);
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (this._headerColumns.Count > 0)
            {
                string gridTableId = string.Format("{0}_tbl", this.Id);
                string gridHeaderId = string.Format("{0}_header", this.Id);
                string paginatorHolderId = string.Format("{0}_paginator_holder", this.Id);
                // The table's open tag, class and header row are written only on a whole-grid
                // render. The matching end tag is written near the end of the method under the
                // same condition.
                if (this.RenderingWholeGrid())
                {
                    if (!string.IsNullOrEmpty(this.TableCssClass))
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, this.TableCssClass);
                    else
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGrid");

                    writer.AddAttribute(HtmlTextWriterAttribute.Id, gridTableId);
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);

                    if (this.HideGridHeader.Value == false)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Id, gridHeaderId);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        // Each header column gets the grid's controller before it renders. The
                        // optional check column header always comes after the regular columns.
                        foreach (MVCViewGridHeaderColumn column in this._headerColumns as IEnumerable<MVCViewGridHeaderColumn>)
                        {
                            column.Controller = this.Controller;
                            column.Render(writer);
                        }
                        if (this.CheckHeaderColumn != null)
                        {
                            this.CheckHeaderColumn.Controller = this.Controller;
                            this.CheckHeaderColumn.Render(writer);
                        }
                        writer.RenderEndTag();
                    }
                }

                if (this.RowCreator != null)
                {
                    MVCViewGridRowCollection rows = this.RowCreator.CreateRows(this);

                    // The count is the 1-based absolute index of the first row on this page. With
                    // PageSize 10 and CurrentPage 2 it starts at 21, which is odd, so the first
                    // row is light and the striping matches the earlier pages.
                    int rowCount = 1;
                    if (this.ActivePaginator != null)
                        rowCount = ((this.ActivePaginator.CurrentPage * ActivePaginator.PageSize) + 1);

                    if (rows.Count > 0)
                    {
                        foreach (MVCViewGridRow row in rows)
                        {
                            // Odd positions get "gridLineLight" and even ones "gridLineDark". Any
                            // CssClass the row already has is kept after the stripe class.
                            if (rowCount % 2 > 0)
                                row.CssClass = string.IsNullOrEmpty(row.CssClass) ? "gridLineLight" : string.Format("gridLineLight {0}", row.CssClass);
                            else
                                row.CssClass = string.IsNullOrEmpty(row.CssClass) ? "gridLineDark" : string.Format("gridLineDark {0}", row.CssClass);

                            row.Controller = this.Controller;
                            row.ViewMode = this.ViewMode;
                            if (RenderingWholeGrid())
                            {
                                row.Render(writer);
                            }
                            else
                            {
                                // On a later page the row is not written inline. It is handed to
                                // the controller with the "#<Id>_paginator_holder" selector of the
                                // paginator row.
                                this.Controller.WriteAddGridRowsBefore("#" + paginatorHolderId, row, writer);
                            }
                            rowCount++;
                        }
                    }
                    else
                    {
                        // The tr opens before the colspan and class attributes are added, so they
                        // attach to the td. The empty-result cell spans all header columns, hidden
                        // ones included.
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        writer.AddAttribute(HtmlTextWriterAttribute.Colspan, this.HeaderColumns.Count.ToString());
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridEmptyResult");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        if (string.IsNullOrEmpty(EmptyGridMessage))
                            writer.Write(Controller.GetGlobalSentenceValue("Global.MvcResources.GridEmptyResultMessage", "No items found..."));
                        else
                            writer.Write(EmptyGridMessage);
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
                if (this.ActivePaginator != null && this.ActivePaginator.ShouldRender())
                {
                    // The paginator cell's colspan counts only visible columns. A column is
                    // subtracted only while the count is above 1, so the count never drops below
                    // 1. For example, 5 columns with 1 explicitly hidden give 4; columns with no
                    // visibility value count as visible.
                    int headerCount = this._headerColumns.Count;
                    if (headerCount > 0)
                    {
                        for (int i = 0; i < this._headerColumns.Count; i++)
                        {
                            if (headerCount > 1 && this._headerColumns[i].IsVisible.HasValue && this._headerColumns[i].IsVisible.Value.HasValue)
                            {
                                if (!this._headerColumns[i].IsVisible.Value.Value)
                                    headerCount -= 1;
                            }
                        }
                    }
                    bool hasSwitchPaginatorButton = false;
                    // A paging-style button takes two columns when more than two remain, and
                    // otherwise one when two remain. With 4 visible columns the paginator spans 2
                    // and the button cell spans 2; with 2 columns each spans 1; with 1 column the
                    // paginator keeps colspan 1.
                    if (this.ChangePagingStyleButton != null)
                    {
                        if (headerCount > 2)
                        {
                            headerCount -= 2;
                            hasSwitchPaginatorButton = true;
                        }
                        else if (headerCount > 1)
                            headerCount -= 1;
                    }
                    // On later pages the paginator row is wrapped in its own table, marked with a
                    // "switchrows" attribute that names the holder id. The row then arrives as
                    // well-formed table markup.
                    if (!RenderingWholeGrid())
                    {
                        writer.AddAttribute("switchrows", paginatorHolderId);
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                    }
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, paginatorHolderId);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridPaginatorContainer");
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                    writer.AddAttribute(HtmlTextWriterAttribute.Colspan, headerCount.ToString());
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // The paginator gets the grid's controller right before it renders, in the
                    // same way as the header columns and rows.
                    ActivePaginator.Controller = this.Controller;
                    ActivePaginator.Render(writer);
                    writer.RenderEndTag();

                    if (this.ChangePagingStyleButton != null)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioGridSwitchPaginator");
                        if (hasSwitchPaginatorButton)
                            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        this.ChangePagingStyleButton.Render(writer);
                        writer.RenderEndTag();
                    }

                    writer.RenderEndTag();
                    if (!RenderingWholeGrid())
                    {
                        writer.RenderEndTag();
                    }
                }
                if (this.RenderingWholeGrid())
                {
                    writer.RenderEndTag();
                }

                if (this.Draggable)
                {
                    writer.Write("<script type=\"text/javascript\">");
                    MVCHelper.WriteDraggableScript(writer, string.Format("{0} tr", this.Id));
                    writer.Write("</script>");
                    writer.Write("</span>");
                }
            }
        }

        /// <summary>
        /// The first paginator of the matching concrete type becomes active. If there is none, Find
        /// returns null and the getter falls back to the first paginator. Any other style value
        /// leaves the current choice as it is.
        /// </summary>
        public void SetCurrentPagingStyle(PaginatorStyleType style)
        {
            if (style == PaginatorStyleType.GRADUAL_BIND)
                this.ActivePaginator = this.Paginators.Find(p => (p is MVCViewGradualBindPaginatorGrid));
            else if (style == PaginatorStyleType.NUMBERED)
                this.ActivePaginator = this.Paginators.Find(p => (p is MVCViewNumberedPaginatorGrid));
        }

        /// <summary>
        /// Clearing the list and the explicit choice together makes ActivePaginator return null.
        /// The next render is then a whole-grid render with no paginator row.
        /// </summary>
        public void clearPaginators()
        {
            this.Paginators.Clear();
            this._activePaginator = null;
        }
    }
}
