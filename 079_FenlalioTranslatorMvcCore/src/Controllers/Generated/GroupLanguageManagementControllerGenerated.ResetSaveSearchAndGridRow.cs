/*
 * Builds three parts of the group language management page: the Reset search link, the Save search
 * link, and the grid row whose single cell holds the result list and the custom query grid. Each
 * Initialize method creates its element only while the backing field is still null, so repeated
 * calls reuse the first instance. Each method wires the element to its parent field, which must
 * already be set when it runs. Both links take their click arguments from the current Model when
 * they are built. Reset calls an Ajax action on this controller. Save opens a modal folder dialog
 * whose callback posts the search state back here.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        /// <summary>
        /// Lazily creates the Reset search link under the friendly search buttons cell and attaches
        /// its Ajax click behaviour; the null guard means the click trigger is added only once
        /// however often this is called.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // ParentElement below reads the buttons cell field at this moment, so that field
            // should be initialized before this method runs or the link gets a null parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Only when the link text is a format wrapper are its placeholder values exported
                // to the client, in a data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var iLink = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes one {key, value} object with an empty key, in the
                    // original order; a value with no content is sent as an empty string. For
                    // example, values "abc" and an empty one give
                    // [{key:"",value:"abc"},{key:"",value:""}].
                    foreach (var value in iLink.Values)
                    {
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Clicking issues an Ajax GET to ResetSearchAjax on this controller and blocks the
                // form while the request runs. The arguments carry the page context so the reset
                // page keeps the same perspective, language and scope.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "GroupLanguageManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Perspective and InitAction are turned into strings when the link is
                            // built, not when it is clicked. The language and scope values are
                            // passed through as the Model holds them.
                            Name = "perspective",   
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",   
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "languageId",   
                            Value = this.Model.LanguageId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "scopeId",   
                            Value = this.Model.ScopeId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "languageCode",   
                            Value = this.Model.LanguageCode,
                        },
                    })
                });
                // The key names the same controller and action as the trigger above, so it has to
                // change together with ActionName.
                this.GetServiceActionConfiguration(new[] { "GroupLanguageManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        /// <summary>
        /// Lazily creates the Save search link, which opens the folder creation dialog and
        /// afterwards calls SaveSearchAjax with the full search state. It is guarded by the same
        /// null check pattern as the reset link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // As with reset, the parent buttons cell field must already exist, and a non-null
            // field means the method does nothing.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same export of format placeholder values to data-sentencevalues as for the reset
                // link, applied to this link's text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var iLink = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var value in iLink.Values)
                    {
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The dialog loads FolderEdit/Create from the Common area in a 500 by 175 modal
                // that Escape or a click outside can close. When it finishes, it calls the
                // CallBackUrl. That URL is built from Model.ModelKey.Value, so the Model key must
                // be set before this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal",
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "GroupLanguageManagement", "SaveSearchAjax", false),
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Callback arguments come in three kinds. Model values such as paging,
                            // order and searchExecuted are fixed as strings at build time. The
                            // form elements _txtAllWords2SearchAdvanced, _txtCode and
                            // _selGroupType are given through lambdas, so the fields are read only
                            // when the argument is evaluated and may be initialized after this
                            // method. displayAdvancedParams is a literal jQuery expression that
                            // the browser evaluates to true or false from whether the advanced
                            // search row is visible; AvoidEncode and AvoidCommas keep it as raw
                            // script.
                            Name = "perspective",   
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",   
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "languageId",   
                            Value = this.Model.LanguageId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "scopeId",   
                            Value = this.Model.ScopeId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "languageCode",   
                            Value = this.Model.LanguageCode,
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",   
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",   
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",   
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",   
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",   
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }, 
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",   
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",   
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "code",   
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtCode
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "groupType",   
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selGroupType
                            },
                        },
                    })
                });
                // The key matches the dialog's target action, FolderEdit.Create, not the
                // SaveSearchAjax callback.
                this.GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }



        /// <summary>
        /// Lazily creates the grid row of the main form table and fills it with its one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                }; 
                // The Cells collection is created before the cell is initialized, and the cell is
                // added only after its own Initialize call has set the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell reads _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow as its parent,
                // and that field was assigned just above, so this call must stay after the row's
                // creation.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Lazily creates the single grid cell styled SingleTD and places both result grids inside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // If this method is called on its own before the row exists, ParentElement is
                // captured as null and is not updated later, because the null guard keeps this
                // instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                }; 
                // The child collection must exist before the two Add calls below. Each grid is
                // initialized first, so its field is set when it is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The result list is added before the custom query grid, so it comes first in the
                // cell's ChildElements.
                this.InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
