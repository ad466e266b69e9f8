/*
 * Builds parts of the document management page's element tree: the closing ")" of the grid title,
 * and a search summary row. That row's cell holds a table with a summary text span and a buttons
 * cell with reset and save links. Each Initialize method fills one field at most once, wires
 * Controller and ParentElement, and fills child collections by calling the child initializer and
 * then adding its field. Visibility of the title marker and the summary table is a delegate over
 * Model.SearchExecuted, read whenever it is evaluated. The reset link's action arguments, by
 * contrast, copy model values when the link is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;

    using System;
    
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        /// <summary>
        /// Builds the closing ")" marker of the grid title. The null check makes repeated calls a
        /// no-op, so the span and its attributes are created once per controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Everything, the attribute block included, sits inside the null check. So
            // data-sentencevalues is computed once, from the Text in place at first build, and is
            // not recomputed if Text is replaced later.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // The lambda reads Model each time it is invoked, not when the span is built.
                // Equals on boxed values returns false when the value read is null, so a null
                // counts as no search run and the span is hidden.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                { 
                  Controller = this,
                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                  IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                }; 
                // Text is set after the object initializer but before the cast below, which reads
                // it. Moving this line after the check would skip the attribute even for a format
                // wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

                // Only a StringFormatValueWrapper text carries format values. For any other
                // wrapper the cast gives null and no data-sentencevalues attribute is written.
                var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                if (sentenceValues != null)
                {
                  // The list keeps the order of sentenceValues.Values. For example, a value "A"
                  // followed by one with no value gives {Type "", Value "A"} then {Type "", Value
                  // ""}.
                  var valuesForJson = new List<object>();
                  foreach(var value in sentenceValues.Values)
                  {
                    // A missing value is written as an empty string rather than dropped, so every
                    // entry keeps its position relative to the format values. Type is always left
                    // empty.
                    valuesForJson.Add(new {Type = "", Value = value.HasValue ? value.Value : "" });
                  }  

                  // Every text-bearing element in this file uses the same attribute key and the
                  // same list shape, the ellipsis span and the reset link included.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForJson);
                } 
            }
        }
        /// <summary>
        /// Builds the row that holds the search summary. The child cell must be initialized before
        /// the Add, otherwise its field is still null when it is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // The row has no CSS class of its own. Its Cells collection is created in the object
            // initializer, so the Add below always has a collection to go into.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = 
                  new MVCViewTableRow(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                  }; 

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell of the summary row and fills it with the summary table. The same
        /// initialize-then-add order applies.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell has CSS class SingleTD. Its ChildElements collection is created
                // together with the cell, so the summary table is its only entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = 
                  new MVCViewTableCell(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                  }; 

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        /// <summary>
        /// Gated on the same SearchExecuted flag as the title marker, so the summary text and both
        /// buttons are hidden together until a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // IsVisible is set on this table rather than on its row or cell. The row and cell
                // stay in the tree whatever the flag, and only the table follows SearchExecuted.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                { 
                  Controller = this,
                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                  IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                  ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; 

                // The table holds one row, and that row's initializer has to fill its field before
                // this Add, or null goes into the collection.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        /// <summary>
        /// The summary text cell is added before the buttons cell. Swapping the two Add calls
        /// changes their order in the collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = 
                  new MVCViewTableRow(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    Cells = new MVCViewTableCellCollection()
                  }; 

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        /// <summary>
        /// Left cell of the summary row, class SearchFriendlyText. Its only child is the ellipsis
        /// span built by the next method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = 
                  new MVCViewTableCell(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                  }; 

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        /// <summary>
        /// Builds the summary span. Its Text is an empty StringValueWrapper on first build, so this
        /// method itself contributes no summary text; NumberOfCharactersToDisplay and
        /// EllipsisSymbol are fixed values set only here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // Summary text starts empty. Text longer than 150 characters is shortened and the
                // "(...)" symbol is appended.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = 
                  new MVCViewSpanEllipsis(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    Text = new StringValueWrapper(""),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)"
                  }; 

                // The text assigned above is a plain StringValueWrapper. This block writes an
                // attribute only if that text is changed to a format wrapper.
                var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                if (sentenceValues != null)
                {
                  var valuesForJson = new List<object>();
                  foreach(var value in sentenceValues.Values)
                  {
                    valuesForJson.Add(new {Type = "", Value = value.HasValue ? value.Value : "" });
                  }  

                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForJson);
                } 
            }
        }
        /// <summary>
        /// Reset is added before Save, which fixes their order among the cell's child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // Cell of class Buttons holding the two links. Its collection is created inline,
                // so both Adds below land in it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = 
                  new MVCViewTableCell(null)
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                  }; 

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

                // The save link's initializer has to fill its field before the Add below, just as
                // the reset link's does, or null is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the reset link. The other elements in this file pass null to their constructors,
        /// but this one passes CommonLibrary.Documents.DocumentManagement. followed by its own id.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance feeds Text, Title and HelpText, so the three always show
                // the same string.
                StringValueWrapper lnkResetSearchText = new StringValueWrapper("Reset search");
                // OpenInNewWindow is a delegate that always returns false, so this link never asks
                // for a new window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = 
                  new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                  { 
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    Text = lnkResetSearchText,
                    Title = lnkResetSearchText,
                    HelpText = lnkResetSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                  }; 

                // The cast runs on the wrapper shared by Text, Title and HelpText, so one check
                // decides the attribute for all three uses of that instance.
                var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                if (sentenceValues != null)
                {
                  var valuesForJson = new List<object>();
                  foreach(var value in sentenceValues.Values)
                  {
                    valuesForJson.Add(new {Type = "", Value = value.HasValue ? value.Value : "" });
                  }  

                  // The click trigger added after this block is attached whether or not the
                  // attribute was written. It calls ResetSearchAjax in AREA_NAME by Ajax with
                  // HttpVerbs.Get and BlockForm set to true, passing the two model values as
                  // strings made with ToString.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForJson);
                } 
                // The perspective and initAction values are read from the model once, here, and
                // stored as fixed strings. A later change to the model does not reach this link
                // unless the element is rebuilt.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                  new MVCViewElementCallActionTrigger()
                    {
                      AreaName = AREA_NAME,
                      ControllerName = "DocumentManagement",
                      ActionName = "ResetSearchAjax",
                      UseAjax = true,
                      BlockForm = true,
                      Method = HttpVerbs.Get,
                      Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                          { 
                            // These names must match the ResetSearchAjax parameter names, because
                            // MVC binds request values to action parameters by name.
                            Name = @"perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                          },
                        new MVCViewArgument()
                          { 
                            Name = @"initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                          }
                      })
                    });
                // This key must stay in step with the ControllerName and ActionName used in the
                // trigger above.
                GetServiceActionConfiguration(new [] {"DocumentManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
