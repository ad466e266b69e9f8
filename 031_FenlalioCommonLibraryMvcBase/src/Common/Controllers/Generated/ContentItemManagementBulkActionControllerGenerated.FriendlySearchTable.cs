/*
 * Builds the first row of the friendly search table in the bulk action view for the Content Items
 * Management page, as a tree of view elements stored in controller fields. The row holds two
 * cells. One cell holds a span for the search result text. The other holds a reset link and a save
 * link. Each initializer creates its element only while its field is null, sets Controller, Id and
 * ParentElement, then calls its children's initializers and adds their fields to its own Cells or
 * ChildElements. A parent's field must be assigned before its children are initialized, because
 * each child copies that field into its ParentElement. The reset link gets an Ajax GET trigger
 * built from the current Model.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Controller that is used for Bulk Action and is included in Content Items Management page.
    /// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        #region Overrides/Implemented methods
        #region Initialize elements

        /// <summary>
        /// Initializes the MainTable.tr[RowMiddle].td[Cell1].Form.tr[SearchFriendlyText].td[Cell1].FriendlySearchTable.tr[Row1].
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // The null check makes this initializer idempotent: a second call leaves the existing
            // row and its cells untouched instead of adding the same cells again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // ParentElement reads the FriendlySearchTable field as it stands now, so the table
                // needs to be initialized before this row or the row keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Create element SearchFriendlyText
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // The cell is added only after its initializer has run, so the field read here is
                // the instance that was just created or already existed. Cell order follows call
                // order: the search text cell comes first and the buttons cell second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // Create element Buttons
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                // The buttons cell is appended after the search text cell, making it the row's
                // second cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            } // end if
        } // end initialize method

        /// <summary>
        /// Initializes the MainTable.tr[RowMiddle].td[Cell1].Form.tr[SearchFriendlyText].td[Cell1].FriendlySearchTable.tr[Row1].td[SearchFriendlyText].
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Guarded like the row, so repeated calls keep one cell and one span child.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The row field is already assigned by the time the row's initializer calls this
                // method, which gives the cell a non-null parent on that path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Create element SearchResultText
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                // The span is the only child this cell receives here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            } // end if
        } // end initialize method

        /// <summary>
        /// Initializes the MainTable.tr[RowMiddle].td[Cell1].Form.tr[SearchFriendlyText].td[Cell1].FriendlySearchTable.tr[Row1].td[SearchFriendlyText].SearchResultText.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // The span's Text and any data-sentencevalues attribute are set only on first
            // creation. Later calls do not refresh them.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is set up with a display limit of 150, parsed from the string "150",
                // and "(...)" as its ellipsis symbol.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = int.Parse("150"),
                    EllipsisSymbol = "(...)"
                };
                // Text starts as a wrapper around an empty string. Whatever fills in the search
                // result text has to replace or update this wrapper after initialization.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The sentence values are collected only when Text is a StringFormatValueWrapper.
                // For any other wrapper type no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) // if sentence did have at least 1 substitution
                {
                    
                    // The list is typed as object so it can hold the anonymous entries built below
                    // before JSON serialization.
                    List<object> lstSentenceValues = new List<object>();
                    StringFormatValueWrapper swFormat = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
                    // One entry is produced per substitution value, in the order the format
                    // wrapper returns them.
                    foreach (IValueWrapper<string> value in swFormat.Values)
                    {
                        // Every entry gets an empty ParameterName. A value without HasValue
                        // becomes an empty string instead of being dropped. For example, values
                        // "5" and an unset wrapper give entries ("", "5") and ("", ""), so the
                        // positions still line up with the placeholders.
                        lstSentenceValues.Add(new
                        {
                            ParameterName = "",
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // Store values for HTML elements, so that they can be used in translations
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                } // end if
            } // end if
        } // end initialize method

        /// <summary>
        /// Initializes the MainTable.tr[RowMiddle].td[Cell1].Form.tr[SearchFriendlyText].td[Cell1].FriendlySearchTable.tr[Row1].td[Buttons].
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Same guard pattern: the buttons cell and its two links are created once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // Relies on the row field already being set, as it is when the row's initializer
                // calls this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Create element ResetSearch
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // The reset link is added first, so it precedes the save link among the cell's
                // children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // Create element SaveSearch
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                // The save link's field must be set by its initializer before this Add, otherwise
                // the collection receives whatever the field holds at that point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            } // end if
        } // end initialize method

        /// <summary>
        /// Initializes the MainTable.tr[RowMiddle].td[Cell1].Form.tr[SearchFriendlyText].td[Cell1].FriendlySearchTable.tr[Row1].td[Buttons].ResetSearch.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Everything below, including the click trigger, runs only on first creation, so Model
            // values are read once per link instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Reset search" string.
                var rpmValue26 = new StringValueWrapper("Reset search");
                // The constructor receives a dotted string made of a library prefix, the
                // controller name and this element's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = rpmValue26,
                    Title = rpmValue26,
                    Text = rpmValue26,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // OpenInNewWindow is supplied through a delegate that yields false
                        // whenever it is evaluated.
                        return false;
                    })
                };
                // Text is the shared "Reset search" wrapper. The sentence-value attribute is
                // written only if that wrapper is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) // if sentence did have at least 1 substitution
                {
                    
                    // Same collection as for the search result span: one anonymous entry per
                    // format value, later serialized into an HTML attribute.
                    List<object> lstSentenceValues = new List<object>();
                    StringFormatValueWrapper swFormat = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
                    // Values are read in the format wrapper's own order, which the entries keep.
                    foreach (IValueWrapper<string> value in swFormat.Values)
                    {
                        // An empty ParameterName is used for each entry, and an unset value falls
                        // back to string.Empty so no entry is skipped.
                        lstSentenceValues.Add(new
                        {
                            ParameterName = "",
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // Store values for HTML elements, so that they can be used in translations
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                } // end if
    
                #region AjaxTriggers
                // Action trigger Trigger1
                var lnkResetSearchAjaxTrigger1 = new MVCViewElementCallActionTrigger 
                {
                     AreaName = AREA_NAME,
                     ControllerName = "ContentItemManagementBulkAction",
                     ActionName = "ResetSearchAjax",
                     UseAjax = true,
                     BlockForm = true,
                     Method = HttpVerbs.Get,
                     Arguments = new MVCViewArgumentCollection(new []{
                            new MVCViewArgument() 
                            {
                                // ToString is called at initialization, so the trigger carries the
                                // perspective and init action as they were when the link was
                                // built, not when it is clicked. A null Model at this point would
                                // throw.
                                Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            }
                            ,
                            new MVCViewArgument() 
                            {
                                Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            }
                            })
                } ; 
                // The trigger is appended to OnClick after the link's properties are set. The
                // action's qualified name and the link are then passed to
                // GetServiceActionConfiguration.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(lnkResetSearchAjaxTrigger1); 
                //End of normal action trigger
                GetServiceActionConfiguration(new[] { "ContentItemManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
  
                #endregion
            } // end if
        } // end initialize method
        #endregion
        #endregion

    }
}
