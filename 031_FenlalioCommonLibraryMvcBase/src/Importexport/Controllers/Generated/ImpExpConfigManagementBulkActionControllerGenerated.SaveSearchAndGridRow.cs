/*
 * Builds, on first use, the view elements for a save-search link and for a grid row holding a
 * paging-style link and a result list. Each initializer creates its element only when its backing
 * field is null, then caches it there, so later calls do nothing. The row initializer calls the
 * cell initializer, which calls the link and result-list initializers, adding each child to its
 * parent after it is built. Each parent field is assigned before its child initializer runs, so
 * the child's ParentElement picks up the finished parent. Both links get one click trigger and are
 * passed to GetServiceActionConfiguration with one action key.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the save-search link under the buttons cell. On click it opens a folder-creation
        /// page in a modal dialog and hands it a callback URL plus the current search state as
        /// arguments.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The field doubles as a cache, so a repeated call neither rebuilds the link nor adds
            // a second OnClick trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper wrapper = new StringValueWrapper("Save your search");
                // The constructor takes the dotted resource-style key, while Id uses the
                // underscore path. OpenInNewWindow is a delegate that returns false on every call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Runs only when Text is a StringFormatValueWrapper. It turns that wrapper's
                // format values into pairs that the page reads from an attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapperTblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each entry keeps an empty text and takes the wrapper's Value as its
                    // expression, or an empty string when HasValue is false. For example, two
                    // values where only the first has a value "x" give
                    // [{text:"",expression:"x"},{text:"",expression:""}].
                    foreach(IValueWrapper<string> wrp in stringFormatWrapperTblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Values)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValues.Add(new
                        {
                            text = string.Empty,
                            expression = wrp.HasValue ? wrp.Value : string.Empty
                        });
                    }
                    // The list is serialized in the order of Values, so the order of entries in
                    // data-sentencevalues matches the order of the format values.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValues);
                }
                // The dialog loads FolderEdit/Create from the Common area into "CreateModal",
                // sized 500 wide by 175 high. The callback URL is built on the server (clientSide:
                // false) from Model.ModelKey.Value and points at SaveSearchAjax on this controller
                // in AREA_NAME. Model, ModelKey and SearchCriteria must have values when this
                // runs, because they are read here.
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ImpExpConfigManagementBulkAction", "SaveSearchAjax", clientSide: false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        // Arguments built from model values are turned into
                                        // strings now, so they reflect the model at the first call
                                        // only, since the link is cached. The form-element
                                        // arguments hold lambdas that return text fields, and
                                        // displayAdvancedParams passes an unencoded jQuery
                                        // visibility test for the browser to evaluate.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "allWords2Search",
                                         Value = new MVCViewFormElementArgumentValue()
                                         {
                                             Element = () => {return _txtAllWords2SearchAdvanced; }
                                         }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new StringValueWrapper(Model.PageNumber.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "startIndex",
                                        Value = new StringValueWrapper(Model.StartIndex.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "endIndex",
                                        Value = new StringValueWrapper(Model.EndIndex.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "currentPagingStyle",
                                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "displayAdvancedParams",
                                        AvoidEncode = true,
                                        Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')"){AvoidCommas = true}
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "orderParam",
                                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "searchExecuted",
                                        Value = new StringValueWrapper(Model.SearchExecuted.ToString()) 
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "objectName",
                                         Value = new MVCViewFormElementArgumentValue()
                                         {
                                             Element = () => {return _txtObjectName; }
                                         }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "keyOwner",
                                         Value = new MVCViewFormElementArgumentValue()
                                         {
                                             Element = () => {return _txtKeyOwner; }
                                         }
                                    }
                    }),
                });
                // The "FolderEdit.Create" key names the action that the click trigger opens, and
                // it is paired here with the link that carries that trigger.
                GetServiceActionConfiguration(new List<string>() {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the grid row under the form table, with an empty Cells collection that receives
        /// its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                // This must come after the row field is assigned, because the cell's ParentElement
                // reads that field during its own construction.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds whatever the cell field holds. Because the cell initializer returns early
                // when the cell exists, an already-built cell is reused rather than replaced.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's only cell, styled SingleTD, and fills it with the paging-style link
        /// followed by the result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children are added in call order, so the paging link is placed before the result
                // list in ChildElements.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        /// <summary>
        /// Builds the paging-style link. Its IsVisible delegate returns false on every call, yet
        /// the link is still created, placed in the cell and given its click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // As with the save-search link, one wrapper supplies HelpText, Title and Text
                // alike.
                StringValueWrapper wrapper = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (false); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Uses the same format-value to data-sentencevalues conversion as the save-search
                // link, and applies only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapperTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrp in stringFormatWrapperTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Values)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextValues.Add(new
                        {
                            text = string.Empty,
                            expression = wrp.HasValue ? wrp.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextValues);
                }
                // A click posts by Ajax to ChangePagingStyle on this controller in AREA_NAME, and
                // BlockForm is set while the call runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // Pairs the "ImpExpConfigManagementBulkAction.ChangePagingStyle" key with the link
                // that posts to that action.
                GetServiceActionConfiguration(new List<string>() {"ImpExpConfigManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
