/*
 * Builds, on first use, two parts of the language management page's element tree: the save-search
 * link in the friendly search buttons cell, and the grid row whose single cell holds the result
 * list and custom query grid. Each initializer fills its backing field only while that field is
 * null, so repeated calls leave it unchanged. A row or cell initializer calls the initializer of
 * its child and then adds the child field to its own collection. The save-search link is wired to
 * a modal dialog whose callback posts the current search state back to this controller.
 */
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Manages all ui logic of the {Fenlalio.Translator.Mvc.Core.Controllers.HorizontalLanguageManagementController} view.
    /// This class provides possibility to override initialization members.
    /// To avoid members override please modify whole Mvc.View
    /// </summary>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region Elements Initializations

        #region public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        /// <summary>
        /// Initializes Model's {Link} Element : {MainTable.RowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable.Row1.Buttons.SaveSearch}
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this lazy and run-once: the link is created and its click
            // trigger added only on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The help text and the title carry the same literal as the visible link text.
                StringValueWrapper helpText279 = new StringValueWrapper("Save your search"); StringValueWrapper title280 = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = helpText279, Title = title280, Text = new StringValueWrapper("Save your search"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // This branch runs only when Text is a format wrapper. It then stores that
                // wrapper's values on the element as a JSON data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var WrapperValues = new List<object>();
                    var Wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var WrapperValue in Wrapper.Values)
                        WrapperValues.Add(new { valueType = string.Empty, value = WrapperValue.HasValue ? WrapperValue.Value : string.Empty });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(WrapperValues);
                }
                // Clicking opens the Common area FolderEdit Create page in a 500 by 175 dialog
                // with id CreateModal, and its callback targets SaveSearchAjax on this controller.
                // Arguments built with StringValueWrapper are read from Model when this line runs,
                // so perspective, init action, paging, order and searchExecuted are fixed at
                // initialization. Model.ModelKey and Model.SearchCriteria must already hold values
                // here. The name, code, state and all-words arguments use delegates that read the
                // form element fields only when invoked, so those fields may be set after this
                // method. displayAdvancedParams is a literal jQuery expression, marked to skip
                // encoding and commas.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, HorizontalLanguageManagementControllerGenerated.AREA_NAME, "HorizontalLanguageManagement", "SaveSearchAjax"), CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper ( Model.CurrentPerspective.ToString ( )) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper ( Model.InitAction.ToString ( )) }, new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = delegate { return _txtAllWords2SearchAdvanced; }} }, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper ( Model.PageNumber.ToString ( )) }, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper ( Model.StartIndex.ToString ( )) }, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper ( Model.EndIndex.ToString ( )) }, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper ( Model.CurrentPagingStyle.ToString ( )) }, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper ( Model.SearchCriteria.Value.OrderParam.ToString ( )) }, new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue{Element = delegate { return _txtName; }} }, new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue{Element = delegate { return _txtCode; }} }, new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue{Element = delegate { return _selState; }} }, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper ( Model.SearchExecuted.ToString ( )) } }) });
                // Passes the FolderEdit.Create action key, matching the controller and action the
                // dialog opens, together with the link.
                GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion

        #region public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        /// <summary>
        /// Initializes Model's {TableRow} Element : {MainTable.RowMiddle.Cell1.Form.GridRow}
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // This is a run-once guard like the link's, so the row and its cell are built once per
            // controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The parent reference is copied from the form table field at this moment. The
                // form table therefore has to be initialized first if the row is to have a
                // non-null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call because the cell initializer reads it
                // as the cell's parent. The cell initializer also has to run before the Add below,
                // so that the Add does not insert a null field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion

        #region public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        /// <summary>
        /// Initializes Model's {Cell} Element : {MainTable.RowMiddle.Cell1.Form.GridRow.Cell1}
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // Set the cell's own field first, because the child initializers that follow may
                // use it as their parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized right before it is added, so the collection receives
                // the built instance and not a null field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added after the result list, so the cell's children
                // hold the two grids in that order.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion

        #endregion
    }
}
