/*
 * Lazily builds two parts of the search page's element tree: a "Save your search" link and the
 * table row that holds the result grids. Each initializer first checks its backing field for null,
 * so repeated calls reuse the element already built instead of creating a new one. Clicking the
 * link opens the Common area's FolderEdit Create action in a modal dialog, which then calls back
 * to SaveSearchAjax with the current search state. The grid row initializer calls the cell
 * initializer, which calls the result list and custom query grid initializers, so each child
 * exists before it is added to its parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// The generated base class for the SentenceGroupManagementController
    /// DO NOT MODIFY, ANY CHANGES TO THIS FILE WILL BE LOST WHEN THE CODE IS REGENERATED
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {
        #region Element Initialization

        /// <summary>
        /// Generated routine to initialize the view element SaveSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
   

            // The null guard also keeps a second call from adding a duplicate OnClick trigger to
            // the same link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three always show the same string.
                var saveSearchText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveSearchText,
                    Title = saveSearchText,
                    Text = saveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated when the value is read and returns false on
                        // every call, so the link does not open in a new window.
                        return false;
                    })
                };

                // This branch runs only when the link's Text wrapper is a
                // StringFormatValueWrapper, and it exposes that wrapper's format values on the
                // element.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var formattedTextParams = new List<object>();
                    var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var item in valueWrapper.Values)
                    {
                        // Each value becomes a pair with an empty label, and missing values become
                        // empty strings; for example, the values "a" and none give
                        // [{Label:"",Value:"a"},{Label:"",Value:""}].
                        formattedTextParams.Add(new
                        {
                            Label = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute of the
                    // rendered link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattedTextParams); 
                }
                // The callback URL is built once from Model.ModelKey.Value when the link is
                // created, so it carries the model key that was current at that moment.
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,  "Core", "SentenceGroupManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new [] {
				
				new MVCViewArgument()
				{
				// Every StringValueWrapper argument captures the model value as text when the link
				// is built. The form-element arguments resolve the text box or select through a
				// lambda when they are read. displayAdvancedParams is a literal script expression
				// that is evaluated in the browser and passed without encoding.
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue()
				{
				Element = () => _txtAllWords2SearchAdvanced
				}
				} ,
				new MVCViewArgument()
				{
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
				{
				AvoidCommas = true
				},
				AvoidEncode = true
				} ,
				new MVCViewArgument()
				{
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				} ,
				new MVCViewArgument()
				{
				Name = "code",
				Value = new MVCViewFormElementArgumentValue()
				{
				Element = () => _txtCode
				}
				} ,
				new MVCViewArgument()
				{
				Name = "groupType",
				Value = new MVCViewFormElementArgumentValue()
				{
				Element = () => _selGroupType
				}
				} })
                });

                // Passes the link with the single action key "FolderEdit.Create", which matches
                // the controller and action that the click trigger opens.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Generated routine to initialize the view element GridRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
   

            // The null guard means the row and its cell collection are built only once per
            // controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // ParentElement is read from the form table field at this moment, so the form
                // table must be initialized first for the row to get a non-null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm                    
                };

                // The cell collection must exist before the cell initializer runs and its result
                // is added, otherwise Add would fail on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // This call must come before the Add below, because the Add reads the cell field
                // that the call assigns.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Generated routine to initialize the view element Cell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
   

            // The same lazy guard applies here, so a repeated call does not add the child grids a
            // second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The SingleTD CSS class is the only styling set on this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow                    
                };

                // Child elements render in the order they are added: first the result list, then
                // the custom query grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Like the result list, the custom query grid's field is assigned by its
                // initializer, so the initializer must run before the Add that follows.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
