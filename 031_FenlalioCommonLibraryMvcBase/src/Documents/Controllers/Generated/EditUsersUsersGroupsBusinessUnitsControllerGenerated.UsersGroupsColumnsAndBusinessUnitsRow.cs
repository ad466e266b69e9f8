/*
 * Builds the view elements for one editing page: the cells of each users-group grid row, the
 * button that adds users groups, and the filler and business-units rows of the main table. The
 * per-row methods create new elements on every call and append the 0-based row index to their ids,
 * so ids in different rows stay distinct. The other methods build an element once, keep it in a
 * field and skip the work on later calls. Each one assigns its own field first, then calls its
 * child initializers and adds the child fields. Children read that field as their parent, so the
 * business-units chain runs row, cell, table, inner row, cell, then grid and add button.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : AlneDexMVCControllerBase<EditUsersUsersGroupsBusinessUnitsModel> {

        #region Grid usersGroupsGrid

        #region Column usersGroupsGridCol1

        /// <summary>
        /// Initialize a span element.
        /// </summary>
        /// <param name="usersGroupsGridCol1Column">
        /// The column which the element belongs to.</param>
        /// <param name="item">
        /// The element's data object.</param>
        /// <param name="rowIdxUsersGroupsGrid">
        /// The 0 based row index of the customer node in context of the Grid element.</param>
        /// <returns>
        /// The created element.</returns>
        public virtual MVCViewSpan InitializeUsersGroupsGridCol1SpanElement(MVCViewElement usersGroupsGridCol1Column, UsersGroupEntryModelValueNode item, int rowIdxUsersGroupsGrid) {
            // A new span is created on every call; for row index 3 the id becomes
            // "spnUsersGroupsGridCol1Span_3".
            var element = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnUsersGroupsGridCol1Span_{0}", rowIdxUsersGroupsGrid),
                ParentElement = usersGroupsGridCol1Column,
            };
            // The text is the entry's Name only when both the row item and its Name have a value;
            // otherwise the span gets no text.
            element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only formatted sentence texts carry placeholder values that must reach the page, so
            // plain texts skip this block.
            if (element.Text is StringFormatValueWrapper) {
                // Collects one entry per placeholder value, in the wrapper's order.
                var convertedSentenceData = new List<object>();
                var sentenceWrapper = element.Text as StringFormatValueWrapper;
                // Each value becomes a pair with an empty key; a value that is missing becomes an
                // empty string, so the list always has one entry per placeholder.
                foreach(var itemValue in sentenceWrapper.Values) {
                    convertedSentenceData.Add(new {
                        key = string.Empty,
                        value = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                // For values "Admins" and a missing one, the attribute holds two pairs, with
                // values "Admins" and "", serialized for use inside an HTML attribute.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedSentenceData);
            }
            // The caller adds the returned span to the grid column.
            return element;
        }

        #endregion // Column usersGroupsGridCol1

        #region Column usersGroupsGridCol2

        /// <summary>
        /// Initialize a span element.
        /// </summary>
        /// <param name="usersGroupsGridCol2Column">
        /// The column which the element belongs to.</param>
        /// <param name="item">
        /// The element's data object.</param>
        /// <param name="rowIdxUsersGroupsGrid">
        /// The 0 based row index of the customer node in context of the Grid element.</param>
        /// <returns>
        /// The created element.</returns>
        public virtual MVCViewSpan InitializeUsersGroupsGridCol2SpanElement(MVCViewElement usersGroupsGridCol2Column, UsersGroupEntryModelValueNode item, int rowIdxUsersGroupsGrid) {
            // Same pattern as the first column; for row 0 the id is
            // "spnUsersGroupsGridCol2Span_0".
            var element = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnUsersGroupsGridCol2Span_{0}", rowIdxUsersGroupsGrid),
                ParentElement = usersGroupsGridCol2Column,
            };
            // Uses the Description instead of the Name, under the same check that the item and the
            // field both have a value.
            element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // Placeholder values of a formatted description are exposed the same way as in the
            // first column.
            if (element.Text is StringFormatValueWrapper) {
                var convertedSentenceData = new List<object>();
                var sentenceWrapper = element.Text as StringFormatValueWrapper;
                // Missing values are replaced by empty strings, so the list has one entry for
                // every placeholder.
                foreach(var itemValue in sentenceWrapper.Values) {
                    convertedSentenceData.Add(new {
                        key = string.Empty,
                        value = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                // The serialized list is stored on the span's data-sentencevalues attribute.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedSentenceData);
            }
            return element;
        }

        #endregion // Column usersGroupsGridCol2

        #region Column usersGroupsGridCol3

        /// <summary>
        /// Initialize a div element.
        /// </summary>
        /// <param name="usersGroupsGridCol3Column">
        /// The column which the element belongs to.</param>
        /// <param name="item">
        /// The element's data object.</param>
        /// <param name="rowIdxUsersGroupsGrid">
        /// The 0 based row index of the customer node in context of the Grid element.</param>
        /// <returns>
        /// The created element.</returns>
        public virtual MVCViewDiv InitializeUsersGroupsGridCol3Element(MVCViewElement usersGroupsGridCol3Column, UsersGroupEntryModelValueNode item, int rowIdxUsersGroupsGrid) {
            // Wraps the remove icon in a div whose id carries the row index, for example
            // "tdUsersGroupsGridCol3_div_2".
            var element = new MVCViewDiv(null) {
                Controller = this,
                Id = string.Format("tdUsersGroupsGridCol3_div_{0}", rowIdxUsersGroupsGrid),
                ParentElement = usersGroupsGridCol3Column,
            };
            // The child collection must exist before the icon is added to it.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The div is passed as the icon's parent, together with the same row item and index.
            var imgImgRemoveUsersGroupElement = InitializeImgRemoveUsersGroupElement(element, item, rowIdxUsersGroupsGrid);
            element.ChildElements.Add(imgImgRemoveUsersGroupElement);
            // The div, holding only the remove icon, is returned to the caller for the third
            // column.
            return element;
        }

        /// <summary>
        /// Initialize a(n) MVCViewImage element.
        /// </summary>
        /// <param name="parent">The element's parent element.</param>
        /// <param name="item">
        /// The element's data object.</param>
        /// <param name="rowIdxUsersGroupsGrid">
        /// The 0 based row index of the customer node in context of the Grid element.</param>
        /// <returns>
        /// The created element.</returns>
        public virtual MVCViewImage InitializeImgRemoveUsersGroupElement(MVCViewElement parent, UsersGroupEntryModelValueNode item, int rowIdxUsersGroupsGrid) {
            // One wrapper object serves as both help text and title.
            var elementHelpText = new StringValueWrapper("Remove");
            // The constructor argument is a resource-style key for the alternate text; the Alt
            // property also holds the literal "Remove".
            var element = new MVCViewImage("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.imgImgRemoveUsersGroup@Alt") {
                Controller = this,
                Id = string.Format("imgImgRemoveUsersGroup_{0}", rowIdxUsersGroupsGrid),
                Alt = new StringValueWrapper("Remove"),
                ParentElement = parent,
                HelpText = elementHelpText,
                Title = elementHelpText,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\cross_small.png")),
            };
            // A click posts to the RemoveUsersGroup action of this controller and area by Ajax,
            // with the form submitted and blocked while the request runs.
            element.OnClick.Add(new MVCViewElementPostBackTrigger() {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "RemoveUsersGroup",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(new [] {
                    new MVCViewArgument() {
                        // The row's Identifier is sent as the "identifier" argument, so the action
                        // receives the entry of the row whose icon was clicked.
                        Name = "identifier",
                        Value = item.Value.Identifier,
                    },
                })
            });
            // The remove action's name is passed together with the icon once its click trigger is
            // in place.
            GetServiceActionConfiguration(new [] {
                        "EditUsersUsersGroupsBusinessUnits.RemoveUsersGroup",
                    }, element);
            // The icon is returned so the third-column div can add it as its only child.
            return element;
        }

        #endregion // Column usersGroupsGridCol3

        /// <summary>
        /// Initialize a(n) MVCViewButton element.
        /// </summary>
        public virtual void InitializeAddUsersGroupsElement() {
            // Creates the button only once; later calls leave the existing button and its click
            // trigger unchanged.
            if(_btnAddUsersGroups == null) {
                // The same wrapper serves as the help text, the title and the visible label.
                var elementHelpText = new StringValueWrapper("Add Users Groups");
                // The parent is read from the cell field at this moment, so that cell has to be
                // initialized before this method runs.
                _btnAddUsersGroups = new MVCViewButton("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.btnAddUsersGroups") {
                    Controller = this,
                    Id = "btnAddUsersGroups",
                    CssClass = "btn btn-secondary btn-sm FloatRight",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1,
                    HelpText = elementHelpText,
                    Title = elementHelpText,
                    Text = elementHelpText,
                };
                // The label is a plain string wrapper here, so this block applies only if the
                // label is a formatted sentence.
                if(_btnAddUsersGroups.Text is StringFormatValueWrapper) {
                    var convertedSentenceData = new List<object>();
                    var sentenceWrapper = _btnAddUsersGroups.Text as StringFormatValueWrapper;
                    // Each placeholder becomes a pair with an empty key, and a missing value
                    // becomes an empty string.
                    foreach(var itemValue in sentenceWrapper.Values) {
                        convertedSentenceData.Add(new {
                            key = string.Empty,
                            value = itemValue.HasValue ? itemValue.Value : string.Empty
                        });
                    }
                    // The serialized values are stored on the button's data-sentencevalues
                    // attribute.
                    _btnAddUsersGroups.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(convertedSentenceData);
                }
                // A click opens the Index action of the AddUsersGroups controller in a modal
                // dialog 450 high with a title. The dialog cannot be closed with Escape or by
                // clicking outside it.
                _btnAddUsersGroups.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "AddUsersGroups",
                    DialogHeight = 450,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "AddUsersGroups",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new [] {
                        new MVCViewArgument() {
                            // The ids that the model lists for exclusion are passed to the dialog
                            // page.
                            Name = "uniqueIDsToExclude",
                            Value = Model.UsersGroupEntriesUniqueIDsToExclude,
                        },
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EditUsersUsersGroupsBusinessUnits", "RefreshUsersGroups", false),
                });
                // The dialog's Index action is passed here with the button, as the remove icon's
                // action is.
                GetServiceActionConfiguration(new [] {
                            "AddUsersGroups.Index",
                        }, _btnAddUsersGroups);
            }
        }

        #endregion // Grid usersGroupsGrid

        #region Div tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller2

        /// <summary>
        /// Initialize a(n) MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller2Element() {
            // The filler row is built once, with the main table field as its parent.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller2 == null) {
                // The row is stored before its cell is built, because the cell reads this field as
                // its parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                // The cell collection must exist before the cell is added.
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2.Cells = new MVCViewTableCellCollection();
                // Fills the cell field, or leaves it as is when it already exists.
                InitializeRenderElementRow1Cell1MainTableFiller2Cell1Element();
                // Adds whichever cell instance the field holds after the call above.
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller2TdCell1);
            }
        }

        /// <summary>
        /// Initialize a(n) MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller2Cell1Element() {
            // Creates the filler cell only once; it has no children and its CSS class sets its
            // height.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller2TdCell1 == null) {
                // The parent is the filler row field, which the row initializer sets before
                // calling this method.
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller2_tdCell1",
                    CssClass = "HeightPixel15",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2,
                };
            }
        }

        #endregion // Div tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller2

        #region Div tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow

        /// <summary>
        /// Initialize a(n) MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowElement() {
            // Builds the business-units row once, under the main table, which has to exist already
            // for the parent link to be set.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow == null) {
                // The field is assigned first so the cell created next can link to this row.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                // Rows hold their cells in a cell collection, not in the general child collection.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow.Cells = new MVCViewTableCellCollection();
                // Creating the cell also creates the whole business-units subtree beneath it.
                InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1Element();
                // Adds the cell field, which the call above has filled.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize a(n) MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1Element() {
            // The cell is created once and holds the inner business-units table.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1 == null) {
                // The field is assigned first so the inner table created next finds its parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow,
                };
                // The child collection must exist before the inner table is added.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableElement();
                // Adds the inner table field filled by the call above.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable);
            }
        }

        /// <summary>
        /// Initialize a(n) MVCViewTable element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableElement() {
            // Builds the inner table once with the full-width CSS class, under the cell created
            // before it.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable == null) {
                // The field is set first, because the inner row reads it as its parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow_tdCell1_tblBusinessUnitsTable",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1,
                };
                // Tables here keep their rows in the general child collection.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the inner row and, through it, the cell holding the grid and the add
                // button.
                InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableBusinessUnitsRow2Element();
                // Adds the inner row field filled by the call above.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2);
            }
        }

        /// <summary>
        /// Initialize a(n) MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableBusinessUnitsRow2Element() {
            // Creates the inner row only once, under the inner table.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2 == null) {
                // The field is set before the cell is built so that the cell can link to this row.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow_tdCell1_tblBusinessUnitsTable_trBusinessUnitsRow2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable,
                };
                // The cell collection must exist before the cell is added.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2.Cells = new MVCViewTableCellCollection();
                // Fills the inner cell field, which in turn builds the grid and the add button.
                InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableBusinessUnitsRow2Cell1Element();
                // Adds the inner cell field filled by the call above.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1);
            }
        }

        /// <summary>
        /// Initialize a(n) MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowCell1BusinessUnitsTableBusinessUnitsRow2Cell1Element() {
            // Creates the innermost cell once; it holds the business-units grid followed by its
            // add button.
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1 == null) {
                // The field is set before the grid and the button are initialized, since either
                // may read this cell as its parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow_tdCell1_tblBusinessUnitsTable_trBusinessUnitsRow2_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2,
                };
                // The child collection must exist before the grid and the button are added.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the business-units grid into its field, which is then added.
                InitializeBusinessUnitsGridElement();
                // The grid is added first, so it comes before the button in the child order.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1.ChildElements.Add(_grdBusinessUnitsGrid);
                // Builds the add button for business units into its field.
                InitializeAddBusinessUnitsElement();
                // Adding the button second places it after the grid in the cell.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1.ChildElements.Add(_btnAddBusinessUnits);
            }
        }

        #endregion // Div tblRenderElement_trRow1_tdCell1_tblMainTable_trBusinessUnitsRow
    }
}
