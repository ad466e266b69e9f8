/*
 * Builds part of the language management page's view tree on demand: the "Reset search" and "Save
 * your search" links in the friendly-search buttons cell, and the grid row that holds the result
 * list and the custom query grid. Each initializer creates its element only while the backing
 * field is null and stores it in that field. It reads the parent element from another field at
 * construction, so parents must be initialized first. The reset link posts an AJAX call back to
 * this controller, while the save link opens a dialog from the Common area and passes the current
 * search state to a callback here.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated
        : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        #region Initializers

        /// <summary>
        /// Creates the reset-search link once and hangs it under the buttons cell. ParentElement
        /// copies the buttons cell field as it is now, so that cell's initializer has to run before
        /// this one.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // While the field is set, calls do nothing, so callers may invoke this repeatedly
            // without duplicating the element or its click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as help text, tooltip title and visible text, so all
                // three show the same string.
                StringValueWrapper lnkResetSearchText = new StringValueWrapper("Reset search");

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkResetSearchText,
                    Title = lnkResetSearchText,
                    Text = lnkResetSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Runs only when the link text is a format sentence. Each of its values becomes an
                // entry with an empty data_value and its translation, or an empty string when the
                // wrapper has no value. Two values "A" and an empty wrapper give [{data_value:"",
                // translation:"A"}, {data_value:"", translation:""}], stored in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesLnkResetSearch = new List<object>();
                    StringFormatValueWrapper sentenceLnkResetSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in sentenceLnkResetSearch.Values)
                    {
                        sentenceValuesLnkResetSearch.Add(new { data_value = string.Empty, translation = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLnkResetSearch);
                }

                // Clicking posts via AJAX to ResetSearchAjax in this controller and area and
                // blocks the form meanwhile. Perspective and initAction are turned into strings
                // here, so the request carries the model's values from when the link was built,
                // not later ones.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagement",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                        }
                    });
                // Passes the action key and the link to the base-class
                // GetServiceActionConfiguration. The key names the same action the click trigger
                // targets.
                GetServiceActionConfiguration(new List<string> { "LanguageManagement.ResetSearchAjax" },
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        /// <summary>
        /// Same lazy pattern as the reset link, but clicking opens a dialog instead of posting
        /// directly. The buttons cell field again must be set beforehand.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                StringValueWrapper lnkSaveSearchText = new StringValueWrapper("Save your search");

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkSaveSearchText,
                    Title = lnkSaveSearchText,
                    Text = lnkSaveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesLnkSaveSearch = new List<object>();
                    StringFormatValueWrapper sentenceLnkSaveSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in sentenceLnkSaveSearch.Values)
                    {
                        sentenceValuesLnkSaveSearch.Add(new { data_value = string.Empty, translation = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLnkSaveSearch);
                }

                // The dialog loads FolderEdit/Create from the Common area at 500 by 175 and can be
                // closed with Esc. Its callback goes to SaveSearchAjax in this area, with a URL
                // built from Model.ModelKey.Value. The arguments come in three kinds. String
                // wrappers hold model values frozen at build time. Form element arguments wrap
                // lambdas that read _txtAllWords2SearchAdvanced, _txtName, _txtCode and _selState
                // only when invoked, so those fields may be assigned after this method.
                // displayAdvancedParams is a jQuery visibility test sent as a raw literal, with
                // encoding and commas suppressed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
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
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "LanguageManagement","SaveSearchAjax", false),
                        CallBackArguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                            new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true },
                            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                            new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                            new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCode } },
                            new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } }
                        }
                    });
                // The configured key is the dialog's target, FolderEdit.Create, not the
                // SaveSearchAjax callback.
                GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" },
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the row that carries the result grids and attaches it to the form table, whose
        /// field must already be set. The row is stored before its cell is built because the cell
        /// reads the row field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };

                // Must follow the assignment above; called earlier, the cell would get a null
                // ParentElement. If the cell field is already set, this call does nothing.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();

                // Adds whatever the cell field holds after the call, either the new cell or one
                // created earlier.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the row's single cell, styled SingleTD, with an empty child collection that the
        /// next steps fill.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The result list initializer runs after the cell field is assigned, so a child
                // that reads this cell as its parent can find it.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

                // The result list is added first, so it comes before the custom query grid in the
                // child order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                // The custom query grid is built through its own initializer and stored in
                // _grdCustomQueryResultGrid.
                InitializeCustomQueryResultGridElement();

                // Both grids sit in the same cell. Adding them only inside the null-guarded block
                // keeps a repeated call from adding either grid twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
