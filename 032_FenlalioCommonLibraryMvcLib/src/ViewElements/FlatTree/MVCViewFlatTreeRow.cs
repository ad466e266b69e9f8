/*
 * Builds and renders one row of a flat tree table. PrepareRow derives the row's level from its
 * parent and propagates check state. It then lets the row creator configure the row and adds cells
 * in a set order: drag chevron, checkbox, id/label, one spacer per rendering level,
 * expand/collapse, content, then any context cells. It also raises tree-wide depth values held in
 * TreeData and hides the row when its parent is collapsed. AddRows appends this row and then its
 * children to a shared list, and RenderInternal marks the data rendered and releases creator row
 * data afterwards, so PrepareRow has to run before rendering.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
   public class MVCViewFlatTreeRow : MVCViewTableRow
   {
        /// <summary>
        /// Do not change the constants' values ! They are relied upon in the lookup methods
        /// </summary>
        private const string CHECK_BOX_ID = "Check";
        internal const string EXPAND_COLLAPSE_TD_ID = "ExpCol";
        private const string LABEL_ID = "Label";
        /// <summary>
        /// Suffix for paginator row ids; e.g. row id "n5" gives "n5_PaginatorRow" through the two
        /// lookup helpers below.
        /// </summary>
        private const string PAGINATOR_ROW_ID = "PaginatorRow";
        
        /// <summary>
        /// Row state shared with the row creator, the tree data and the instruction manager. It is
        /// read without null checks throughout, so it must be set before PrepareRow,
        /// AddElementInstructions or rendering.
        /// </summary>
        public MVCViewFlatTreeRowData Data { get; set; }

        public MVCViewFlatTreeRow()
            : base(null)
        {
            
        }

        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();

            // The instruction manager is attached only when the row needs it: tree filters are on
            // and this row has at least one filter key, or paging is on. Otherwise the row keeps
            // only the base instructions.
            if ((Data.TreeData.UseTreeFilters.Value.Value && Data.RowFilterKeys != null && Data.RowFilterKeys.Count > 0)
                || Data.UsePaging.Value.Value)
            {
                //ataches the instructions manager
                MVCViewElementFlatTreeRowInstructions instructions = new MVCViewElementFlatTreeRowInstructions(this.Data);
                instructions.Controller = Controller;
                this.Instructions.Add(instructions);
            }

        }

        /// <summary>
        /// Virtual so derived rows can change this attribute; the value is Data.RenderIndex, after
        /// PrepareRow has called data.SetRenderIndex.
        /// </summary>
        protected virtual void WriteRenderIndexAttribute(HtmlTextWriter writer)
        {
            this.WriteAttribute("renderindex", Data.RenderIndex, writer);
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            //if we are rendering to a print tree - don't write extra attributes so that the static code generated on PHP build does not cause errors
            if (ViewMode != MVCViewElementViewMode.Print)
            {
                WriteRenderIndexAttribute(writer);
            }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Both flags are raised before the base render, so they already hold while cells and
            // children render.
            Data.AlreadyRendered = BooleanValueWrapper.TRUE;

            Data.CurrentlyRendered = BooleanValueWrapper.TRUE;
            // Creator row data is released only after the base render returns, so anything that
            // reads it must run within that render; if the render throws, DisposeRowData is not
            // reached.
            base.RenderInternal(writer);

            //Object cleanup
            Data.RowCreator.DisposeRowData();
        }

        /// <summary>
        /// Picks the expand/collapse cell class: false gives "FltColTd", true gives "FltExpTd".
        /// </summary>
        internal static string GetCssClass(bool expanded)
        {
           if (expanded == false)
            {
                return "FltColTd";
            }
            else
            {
                return "FltExpTd";
            }
       }

        protected override void RenderEnableDrag(HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            // The script is written only while the tree is sorting. It passes this row's
            // FltDraggable children, which include the chevron cell, and the tree's client id to
            // enableFlatTreeRowDrag.
            if (Data.TreeData.IsSorting.Value.Value)
            {
                writer.Write(String.Format("<script type=\"text/javascript\">{0}($('#{1}').children('.FltDraggable'),'{2}')</script>"
                    , "enableFlatTreeRowDrag"
                    , Data.GetClientId(ctrl)
                    , Data.TreeData.GetClientId(ctrl)
                    )
                );
            }
        }

        private void SetDragAndDropProperties(MVCViewFlatTreeRowData rowData)
        {
            // Copies drag identity from the row data: draggability, type, its own id and the
            // parent id, which stays null for a root row. Drag is turned on at render only when
            // the tree is sorting and this row is draggable.
            this.IsDraggable = rowData.IsDraggable;
            this.ObjectType = rowData.RowType;

            if (rowData.TreeData.IsSorting.Value.Value)
            {
              if (rowData.IsDraggable.Value.Value)
                    {
                        EnableDragOnRender = BooleanValueWrapper.TRUE;
                    }
            }

            ObjectId = new StringValueWrapper(rowData.Id);
            ParentObjectId = rowData.ParentData != null
                             ? new StringValueWrapper(rowData.ParentData.Id)
                             : null;
        }

        /// <summary>
        /// Must run after Data is assigned and before rendering. A child row is one level deeper
        /// than its parent (parent level 2 gives 3), and a root row is level 0.
        /// </summary>
        public void PrepareRow(MVCControllerBase ctrl)
        {
            MVCViewFlatTreeRowData data = Data;

            #region Check whether or not to proceed with inizialization

            bool isRoot = data.IsRootRow();
            if (!isRoot)
            {
                //get the parent level (abyss)+1
                data.Level = data.ParentData.Level + 1;
                Data = data;

                // When the parent pushes its check state down, the child copies it. Otherwise a
                // single unchecked child is enough to clear the parent's AllChildrenChecked flag.
                bool updateCheckState = data.ParentData.UpdateChildCheckState.Value.Value;
                if (updateCheckState)
                {
                    data.IsChecked = data.ParentData.IsChecked;
                }
                else
                {
                    //for cascading checks -> if a single child is unchecked => all parents can't be checked
                    if (data.IsChecked.Value.Value == false)
                    {
                        data.ParentData.AllChildrenChecked = BooleanValueWrapper.FALSE;
                    }
                }
                //on client-site - replace which is the parent
                this.Attributes["parentId"] = data.ParentData.GetClientId(ctrl);
            }
            else
            {
                data.Level = 0;

                // Root rows carry the tree's client id as parentId where child rows carry their
                // parent row's client id.
                this.Attributes["parentId"] = data.TreeData.ClientId;
            }

            #endregion


            #region Create visual components

            // Runs before any cell is created here, so whatever the creator sets on the row is
            // already in place when the cells below are added.
            data.RowCreator.ConfigureRow(this);

            SetDragAndDropProperties(data);

            // The label and render index are computed before the cells are built; the label span
            // below reads data.Label.
            data.SetLabel();
            data.SetRenderIndex();

            //align the depth
            if (data.Level > data.TreeData.Depth)
            {
                // TreeData.Depth keeps the deepest level seen across all prepared rows and only
                // grows.
                data.TreeData.Depth = data.Level;
            }
            //check if we need to fix column spans for rendering
            if ((data.RenderingLevel) > data.TreeData.RenderedDepth && data.RenderingLevel.HasValue)
            {
                // A row rendered deeper than any before sets NeedToFixColSpans and raises
                // RenderedDepth, the value paginator cells use for their span. A null
                // RenderingLevel compares as false and changes nothing.
                data.TreeData.NeedToFixColSpans = true;
                data.TreeData.RenderedDepth = data.RenderingLevel.Value;
            }

            // A null RenderingLevel gives an empty string here, because Nullable.ToString returns
            // "" when there is no value.
            Attributes.Add("level", data.RenderingLevel.ToString());

            string clientId = Data.GetClientId(ctrl);

            Data.RowCreator.HasChildNodes();

            // "FltTr" is only a default, so a class set earlier, for example by ConfigureRow, is
            // kept.
            if (CssClass == null)
            {
                CssClass = "FltTr";
            }
            // The drag handle cell is added to every row but is hidden with Display None unless
            // the tree is sorting. Draggable rows also get "FltActiveDraggable".
            MVCViewTableCell ChevronCell = new MVCViewTableCell(null)
            {
                CssClass = (data.IsDraggable.Value.Value
                                ? "FltDraggable FltActiveDraggable" : "FltDraggable")
            };

            if (!data.TreeData.IsSorting.Value.Value)
            {
                ChevronCell.Display = MVCViewElementDisplay.None;
            }
            // The checkbox cell is added even when no checkbox is shown, which keeps the cell
            // order chevron, checkbox, id.
            MVCViewTableCell checkBoxCell = CreateCheckBoxCell(Data, ctrl);

            this.Cells.Add(ChevronCell);
            this.Cells.Add(checkBoxCell);

            MVCViewTableCell idTd = new MVCViewTableCell(null);
            // Cell ids derive from the row's client id; e.g. client id "t_r3" gives "t_r3_IdTd".
            idTd.Id = String.Format("{0}_IdTd", clientId);
            //conditonal to please chrome
            if (data.RenderingLevel == 0 && data.RenderingLevel != null)
            {
                // Rows at rendering level 0 get the root class; all others get "FltIdTd".
                idTd.CssClass = "FltRootIdTd";
            }
            else
            {
                idTd.CssClass = "FltIdTd";
            }
            this.Cells.Add(idTd);

            //######## Create Child elements
            idTd.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //create label
            if (data.IncludeInHierarchy.Value.Value)
            {
                // The span id is built from the data Id, not the client id, in the same format
                // GetLabelClientId returns.
                var labelSpan = new MVCViewSpan(null)
                {
                    Id = String.Format("{0}_{1}", Data.Id, LABEL_ID),
                    Controller = this.Controller,
                    Text = new StringValueWrapper(data.Label)
                };
                idTd.ChildElements.Add(labelSpan);
            }

            // Adds one spacer per rendering level, and only the first gets the root class; e.g.
            // level 2 adds FltRootSpacerTd, then FltSpacerTd. Reading RenderingLevel.Value throws
            // when it has no value.
            for (int irows = 0, max = data.RenderingLevel.Value; irows < max; irows++) {
                //add spacers
                MVCViewTableCell spacerTd = new MVCViewTableCell(null);
                spacerTd.Controller = Controller;
                spacerTd.CssClass = (irows == 0 ? "FltRootSpacerTd" : "FltSpacerTd");

                Cells.Add(spacerTd);
            }
            
            // Open or always-expanded rows count as expanded; the result only feeds the exp
            // attribute below.
            bool expanded = data.IsExpanded.Value.Value ||
                            data.AllwaysExpanded.Value.Value;

            MVCViewTableCell expandCollapseTd = data.CreateExpandCollapseCell(Controller);
            Cells.Add(expandCollapseTd);

            // Id and class follow the same client-id and root-level rules as the id cell above.
            MVCViewFlatTreeContentCell contentTd = new MVCViewFlatTreeContentCell() { Data = this.Data };
            contentTd.Id = String.Format("{0}_ContentTd", clientId);
            contentTd.Controller = Controller;
            //conditonal to please chrome
            if (data.RenderingLevel == 0 && data.RenderingLevel != null)
            {
                contentTd.CssClass = "FltRootContentTd";
            }
            else
            {
                contentTd.CssClass = "FltContentTd";
            }
            contentTd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (Data != null && Data.TreeData != null)
            {
                // The options menu goes only into root rows, and only when the tree has options
                // links. Because it is added before AddContent, it comes ahead of the creator's
                // content.
                if (Data.TreeData.OptionsLinks != null && Data.TreeData.OptionsLinks.Count > 0 
                    && Data.IsRootRow()
                    && contentTd.ChildElements != null)
                {
                    contentTd.ChildElements.Add(CreateContextMenuOptions(Data.TreeData.OptionsLinks));
                }
            }
            data.RowCreator.AddContent(contentTd);

            Cells.Add(contentTd);
            
            //Add the context cells if they exist
            if (Data.TreeData.ContextCells != null && Data.TreeData.ContextCells.Count > 0)
            {
                // One FltContextTd cell per context-cell creator, in list order; each cell is
                // added to the row and given the controller before its creator fills it.
                foreach (IMVCViewFlatTreeContextCellCreator contextCell in Data.TreeData.ContextCells)
                {
                    MVCViewTableCell td = new MVCViewTableCell(null) { CssClass = "FltContextTd" };
                    ;
                    Cells.Add(td);
                    td.Controller = Controller;
                    contextCell.AddRowContent(td, data);
                }
            }

            #endregion

            // Convert.ToInt32 turns the flag into "1" for expanded and "0" otherwise.
            Attributes["exp"] = Convert.ToInt32(expanded).ToString();

            // A row whose parent is a row starts hidden when that parent is neither expanded nor
            // always expanded. Root rows, and children of open parents, stay visible.
            if (data.ParentData != null
                && data.ParentData is MVCViewFlatTreeRowData)
            {
                if (data.ParentData.IsExpanded.Value.Value == false
                    && ((MVCViewFlatTreeRowData)data.ParentData).AllwaysExpanded.Value.Value == false)
                {
                       Attributes.Add("style", "display:none");
                }
            }
        }

        /// <summary>
        /// Appends this row and then asks its data to append the child rows, so the list holds each
        /// parent before its children. A null list adds nothing, and children get this row's
        /// Controller.
        /// </summary>
        public void AddRows(CustomList<MVCViewTableRow> rowCol, bool forceExpand, MVCControllerBase ctrl)
        {
            MVCViewFlatTreeRowData thisData = Data;
            if (rowCol != null)
            {
                rowCol.Add(this);
                thisData.AddChildRows(Controller, rowCol, forceExpand);
            }
        }

        /// <summary>
        /// Takes a data id; GetPaginatorRowClientId adds the same suffix to a client id, so the two
        /// differ only in their input.
        /// </summary>
        internal static string GetPaginatorRowId(string rowId)
        {
            return String.Format("{0}_{1}", rowId, PAGINATOR_ROW_ID);
        }

        internal static string GetPaginatorRowClientId(string rowClientId)
        {
            return String.Format("{0}_{1}", rowClientId, PAGINATOR_ROW_ID);
        }

        /// <summary>
        /// E.g. row id "n5" gives "n5_Check", the same id CreateCheckBoxCell gives the checkbox.
        /// </summary>
        internal static string GetCheckClientId(string rowId)
        {

            return String.Format("{0}_{1}", rowId, CHECK_BOX_ID);
        }

        internal static string GetLabelClientId(string rowId)
        {
            return String.Format("{0}_{1}", rowId, LABEL_ID);
        }

        internal static string GetExpandCollapseCellClientId(string rowId)
        {
            return String.Format("{0}_{1}", rowId, EXPAND_COLLAPSE_TD_ID);
        }

        /// <summary>
        /// Returns the FltCheckTd cell in every case and puts a checkbox inside it only when
        /// ShowCheckBox is true. A click then runs two triggers in order: client-side checkChildren
        /// on the row's client id, then a server event raised with the row id, the tree key and the
        /// context key.
        /// </summary>
        public static MVCViewTableCell CreateCheckBoxCell(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl)
        {
            string clientId = rowData.GetClientId(ctrl);

            MVCViewTableCell checkTd = new MVCViewTableCell(null);
            checkTd.Id = String.Format("{0}_CheckTd", clientId);
            checkTd.Controller = ctrl;
            checkTd.CssClass = "FltCheckTd";

            if (rowData.ShowCheckBox.Value.Value)
            {
                //Create a checkbox here
                MVCViewCheckBox check = new MVCViewCheckBox(null);
                check.Id = String.Format("{0}_{1}", rowData.Id, CHECK_BOX_ID);
                check.Controller = ctrl;
                check.IsChecked = rowData.IsChecked.Value.Value;
                check.AvoidValueBinding = BooleanValueWrapper.TRUE;
                check.IsEnabled = rowData.IsEnabled.Value.Value;
                checkTd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                checkTd.ChildElements.Add(check);

                MVCViewArgumentCollection chkArgs = new MVCViewArgumentCollection();
                chkArgs.Add(MVCViewFlatTreeCheckEventHandler.EVENT_NAME_ARGUMENT);

                MVCViewElementJavascriptTrigger trigger = new MVCViewElementJavascriptTrigger();
                trigger.Javascript = String.Format("checkChildren('{0}', this.checked);", clientId);
                check.OnClick.Add(trigger);

                MVCViewElementCallActionTrigger checkTrigger = ctrl.CreateEventRaiserTrigger(rowData.Id, rowData.TreeData.Key, rowData.TreeData.ContextKey, chkArgs);
                check.OnClick.Add(checkTrigger);
            }

            return checkTd;
        }

        private MVCViewContextMenu CreateContextMenuOptions(List<MVCViewLink> contextMenuOptions)
        {

            // A null or empty list gives null. The only caller here checks the list is non-empty
            // first, so it never adds a null menu.
            if (contextMenuOptions == null
                || contextMenuOptions.Count <= 0)
            {
                return null;
            }

                MVCViewContextMenu contextMenu = new MVCViewContextMenu(null);
                
                contextMenu.Id = "_cmFlatTree";
                contextMenu.Controller = Controller;
                contextMenu.ButtonTitle = new DelegateValueWrapper<string>(() => "Options");
                contextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
                contextMenu.MenuButtonCssClass = "ContextMenuButton_4";
                contextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
                contextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

                // The menu holds the same link objects as the list passed in, appended in list
                // order.
                contextMenu.Links.AddRange(contextMenuOptions);

                return contextMenu;
           
           }

   }
}
