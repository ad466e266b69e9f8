/*
 * Builds, on first use, the reset-search and save-search links in the friendly search table's
 * button cell and the grid row that holds the result grids of the batch input process management
 * page. Each initializer checks its backing field for null and builds the element only once, so
 * later calls do nothing. A child copies its parent's backing field into ParentElement when it is
 * constructed, so a parent created afterwards is not linked. The grid row initializer calls the
 * cell initializer, which builds the result list grid and then the custom query result grid and
 * adds both in that order.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated: Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel>
    {
        /// <summary>
        /// Creates the reset-search link once and wires its click to an Ajax GET of ResetSearchAjax
        /// on this controller, carrying the current perspective and init action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                StringValueWrapper __staticHelpTextAndTitleAndText = new StringValueWrapper("Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = __staticHelpTextAndTitleAndText, Title = __staticHelpTextAndTitleAndText, Text = __staticHelpTextAndTitleAndText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };
                // When the link text is a format wrapper, each of its values is stored as a {Key,
                // Value} pair with an empty key, and a value that is absent becomes an empty
                // string. The list is serialized into the data-sentencevalues attribute; for two
                // values it yields two pairs in the same order.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> tmpValues = new List<Object>();
                    StringFormatValueWrapper sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in sentence.Values)
                    {
                        tmpValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpValues);
                }
                // BlockForm is set on the trigger. Perspective and init action are turned into
                // strings here, so the request sends the values the model had when the link was
                // built, not when it is clicked.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BatchInputProcessManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())})
                });
                
                // Passes the action key "BatchInputProcessManagement.ResetSearchAjax" together
                // with the link to the base controller's service action configuration.
                this.GetServiceActionConfiguration(new List<string> { "BatchInputProcessManagement.ResetSearchAjax" },_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        /// <summary>
        /// Creates the save-search link once. Clicking it opens the FolderEdit Create page of the
        /// Common area in a 500 by 175 modal, and the callback URL points at SaveSearchAjax with
        /// the current search state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The same string is used for help text, title and link text, just as for the
                // reset link.
                StringValueWrapper __staticHelpTextAndTitleAndText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = __staticHelpTextAndTitleAndText, Title = __staticHelpTextAndTitleAndText, Text = __staticHelpTextAndTitleAndText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };
                // Serializes format-wrapper values into data-sentencevalues in the same way as the
                // reset link, with empty keys and absent values written as empty strings.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> tmpValues = new List<Object>();
                    StringFormatValueWrapper sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in sentence.Values)
                    {
                        tmpValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpValues);
                }
                // The callback arguments mix three kinds of value. Perspective, paging, order and
                // searchExecuted are fixed strings taken from the model now. The search words,
                // name and description come from form elements resolved through lambdas.
                // displayAdvancedParams is a literal jQuery expression that the browser evaluates
                // to tell whether the advanced parameters row is visible. Building this reads
                // Model.SearchCriteria.Value.OrderParam, so the search criteria need a value at
                // initialization.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BatchInputProcessManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtAllWords2SearchAdvanced; }}},new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true},new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtName; }}},new MVCViewArgument{Name = "description", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtDescription; }}})
                });
                
                // The configuration is keyed on the dialog's action "FolderEdit.Create" and not on
                // the SaveSearchAjax callback.
                this.GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" },_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the table row that holds the result grids and hangs it under the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is assigned to its field before the cell initializer runs, so the new
                // cell picks it up as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // The cell collection has to exist before the cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // If the cell was already built elsewhere, this call does nothing and the existing
                // cell is added, keeping its earlier parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the grid row, then builds and adds the two result grids it
        /// contains.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell takes the row from its field, so it is linked only if the row was
                // created first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
                // A fresh child collection is needed before either grid can be added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The result list grid is added first, so it comes before the custom query grid
                // among the cell's children.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid is built and added after the result list, keeping
                // the two grids in this order.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

    }
}
