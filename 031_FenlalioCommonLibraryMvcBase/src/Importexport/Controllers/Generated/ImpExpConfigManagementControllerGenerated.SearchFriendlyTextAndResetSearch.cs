/*
 * Builds, on first use, the view elements for the summary of an executed search: a span closing
 * the grid title, and a row whose inner table holds a summary text cell and a buttons cell with
 * reset and save links. Each Initialize method checks its own field, creates the element with
 * ParentElement read from its parent's field, gives it an empty child collection, calls each
 * child's initializer and then adds that child's field. Calling the outermost method builds the
 * chain top down, so each parent field is set before its children read it. Visibility follows
 * Model.SearchExecuted, while the reset link's arguments are fixed at build time.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.ImpExpConfigManagementModel>
    {
        /// <summary>
        /// Builds the span that closes the grid title with ")". It is created only once. Later
        /// calls find the field set and return without changes.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null check makes every Initialize method in this file idempotent. An element
            // already assigned, whether built here or set beforehand, is kept as it is.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // ParentElement takes whatever the cell field holds right now. If that cell has
                // not been built yet, the span gets null as its parent and keeps it, because this
                // branch does not run again.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Equals(this.Model.SearchExecuted.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Text is set after the initializer, so the format-wrapper check below sees this
                // plain ")" wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@")");
                // Only format wrappers carry values. Each value is sent to the client in
                // data-sentencevalues, and a value without HasValue becomes an empty string, so
                // the list always has one entry per value, in order.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is built fresh for each element. Two values, the second without
                    // HasValue, give [{Value:"a"},{Value:""}].
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    // The is-check above guarantees the as-cast returns a non-null wrapper here.
                    var stringFormatValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // An empty Values collection leaves the list empty, and an empty JSON array is
                    // still written to the attribute.
                    foreach (var value in stringFormatValue.Values)
                        sentenceValues.Add(new
                        {
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    // The indexer replaces any data-sentencevalues already on the element rather
                    // than adding a second one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #region ImportExportConfigurationFilters
        /// <summary>
        /// Builds the friendly search row: row, cell, inner table, inner row, then the text cell
        /// and the buttons cell. Each level is created only if its field is still null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // If this field is cleared but the child cell field is not, the child is not rebuilt.
            // The old cell is added to the new row, and its ParentElement still points to the old
            // row.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row's parent is the form table field, which this method reads but does not
                // build. It must be assigned first, or the row's parent is null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the child is added. Calling Add on a null
                // collection would throw.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
             // The child is initialized before it is added. Otherwise a null element would be
             // added to Cells.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                // Add receives whatever the cell field holds after the initializer returns,
                // including a cell assigned beforehand elsewhere.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the cell with CssClass SingleTD that wraps the inner summary table. It follows
        /// the same order as its parent: create the cell, create the collection, initialize the
        /// child, add the child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // A non-null field means the cell and its contents already exist, so the whole subtree
            // below is skipped.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // This row's field was assigned by the caller before this call, so ParentElement
                // points to the new row when reached through the outer method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                // ChildElements is assigned only in this branch, so an existing cell keeps its
                // collection and its contents.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             // The table's initializer runs while this cell's field is already set, so the table
             // gets this cell as its parent.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                // The table is the only child of this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// The inner table carries the visibility condition for the whole summary and its buttons.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Once built, the table and its visibility delegate are reused on later calls.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The lambda reads Model.SearchExecuted each time visibility is checked.
                // Equals(null, true) and Equals(false, true) are both false, so the table is
                // hidden until the value is exactly true. The grid title end span uses the same
                // test, so the two appear together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Equals(this.Model.SearchExecuted.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                // The table holds one row, added just below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             // The row is built after the table field is set, so the row's ParentElement is this
             // table.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                // Only Row1 is added, so the table has exactly one row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the single row of the summary table and fills its Cells with two cells, in a
        /// fixed order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // If the row exists, its two cells are not added again, so repeated calls never
            // duplicate them.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // Parent comes from the table field, which the caller assigned just before calling
                // here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                // Cells uses a table-cell collection type, while cells and tables use
                // ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
             // The text cell is added before the buttons cell, so Cells holds the summary first
             // and the buttons second.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // The first Add puts the summary text cell at index 0.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
             // The buttons cell is built only after the text cell is added. Its parent is still
             // this row, because the row field does not change.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                // The buttons cell ends up at index 1, after the summary text cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Builds the summary text cell, CssClass SearchFriendlyText, whose only child is the
        /// ellipsis span holding the summary.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // An existing cell keeps its span, so the span is not added a second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The parent is Row1, whose field the caller set before this call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = @"SearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // A fresh collection here means the span added below is the cell's only child.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             // The span's initializer runs while this cell's field is set, so the span's
             // ParentElement is this cell.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                // Add takes the span field as it stands after the initializer, whether just built
                // or assigned earlier.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Builds the ellipsis span that shows the search summary inside the text cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // The span is created once, so anything written to its Text later is kept on repeated
            // calls.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // Holds the search summary text. It starts empty here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = @"(...)",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                };
                // Text was just given a plain StringValueWrapper, so this block runs only if that
                // object is also a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each Values entry gives one list entry, and its place in the list matches
                    // its place in Values.
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    // The cast cannot return null here, because the is-check has just passed.
                    var stringFormatValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // A value without HasValue is written as an empty string, not left out, so the
                    // positions still line up.
                    foreach (var value in stringFormatValue.Values)
                        sentenceValues.Add(new
                        {
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    // Serialized with the same helper as the other elements, so the client reads
                    // every data-sentencevalues attribute in one shape.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the Buttons cell and fills it with the reset link, then the save link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // If the cell exists, neither link initializer runs, so links added once are not added
            // again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // Parent is Row1. The caller builds and adds the text cell first, but that does
                // not change this parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = @"Buttons",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // A fresh collection, so the two links added below are its only children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             // The reset link is added before the save link, and ChildElements keeps that order.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // Index 0 of ChildElements is the reset link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
             // The save link's initializer runs after the reset link is added. The Add below takes
             // whatever its field holds when it returns.
             this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                // Index 1 of ChildElements is the save link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the reset link, its click trigger and its service action configuration, all once.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Everything below, including the trigger, runs only on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so the three always show the
                // same string.
                var mVCViewLinkResetSearchValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // The constructor argument repeats the Id after a fixed prefix. A change to the Id
                // leaves the two apart unless both are edited.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    HelpText = mVCViewLinkResetSearchValues,
                    Title = mVCViewLinkResetSearchValues,
                    Text = mVCViewLinkResetSearchValues,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return (bool)false; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                };
                // The shared wrapper is a plain StringValueWrapper, so this runs only if that
                // object is also a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is rebuilt here, not shared with other elements.
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    // The is-check has just passed, so the cast is non-null.
                    var stringFormatValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values lacking HasValue become empty strings and keep their place in the
                    // list.
                    foreach (var value in stringFormatValue.Values)
                        sentenceValues.Add(new
                        {
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    // Replaces any existing data-sentencevalues on this link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
             // The trigger is added inside the null check, so repeated calls never attach a second
             // click handler. The call is a GET over ajax with BlockForm set, which blocks the
             // form while the request runs.
             this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = "ImpExpConfigManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // ToString() runs now, when the link is built. The argument therefore
                            // carries the perspective and initial action the model holds at this
                            // moment. Later model changes do not reach the link unless the field
                            // is cleared and the element rebuilt.
                            Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    }
                });
                // The action key must match the trigger's controller and action names above.
                // Renaming ResetSearchAjax means changing both places. This runs after the trigger
                // is attached, so the link already has its click action when it is passed in.
                this.GetServiceActionConfiguration(new string[] { "ImpExpConfigManagement.ResetSearchAjax" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        #endregion ImportExportConfigurationFilters
    }
}
