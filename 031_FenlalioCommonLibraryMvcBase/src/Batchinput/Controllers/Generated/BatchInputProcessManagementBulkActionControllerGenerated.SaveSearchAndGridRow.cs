/*
 * Builds, on first call only, the save-search link, the grid row and its cell, and the
 * paging-style link of the bulk-action management form, storing each in a controller field. Each
 * initializer returns at once when its field is already set, so calling it again leaves the
 * existing element in place. The grid-row initializer assigns its row field and then calls the
 * cell initializer, which in turn creates the paging link and the result list and attaches them to
 * the cell in that order. Both links attach a click trigger and pass their action key to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{    
    /// <summary>
    /// Class with controller logic for generating BatchInputProcessManagementBulkActionController
    /// </summary>
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : 
        AlneDexMVCManagementControllerBase<MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the SaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this initializer idempotent: the link, its trigger and its
            // configuration call are only set up once per controller instance.
            if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The constructor string is a dotted key built from the area, the controller and
                // the element path, while Id is the same path without the prefix, used as the
                // rendered element id. Its parent is the buttons cell field, so that cell should
                // already be initialized for the link to have a parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = new StringValueWrapper((string) "Save your search"),
                            Title = new StringValueWrapper((string) "Save your search"),
                            Text = new StringValueWrapper((string) "Save your search"),
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                                false)
                        };
                // The sentence-values attribute is only written when Text is a format wrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> formatValue in formatWrapper.Values)
                    {
                        // Each format value becomes a pair with an empty key, and an unset value
                        // becomes an empty string. For example, values "Jan" and one unset value
                        // give the pairs ("", "Jan") and ("", "").
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, formatValue.HasValue ? formatValue.Value : string.Empty));
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute of the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    
                // Clicking opens the FolderEdit Create action of the Common area in a 500 by 175
                // modal with the id CreateModal, which can be closed with Esc or by clicking the
                // overlay. Its callback URL targets SaveSearchAjax on this controller and is built
                // from Model.ModelKey.Value, so the model key must have a value when this runs.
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
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value,"Batchinput","BatchInputProcessManagementBulkAction","SaveSearchAjax",false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
                        new MVCViewArgument()
                        {
                            // The perspective, init action, paging, ordering and search-executed
                            // arguments are turned into strings from the model at initialization,
                            // so they keep those values even if the model changes later. The two
                            // text fields and the search-words field are passed as lambdas that
                            // name the element, and displayAdvancedParams is a literal script
                            // expression that tests whether the advanced search row is visible.
                            // Reading OrderParam needs Model.SearchCriteria to hold a value.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                            , AvoidEncode = true                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName
                            }                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtDescription
                            }                        }
                    })
                });
                
                // The element is passed here together with the key of the action its click opens,
                // FolderEdit.Create.
                GetServiceActionConfiguration(new []{ "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Initializes the Grid Row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The row is created only once; later calls keep the existing row and its cells.
            if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement below refers to this row and not to null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // A new, empty cell collection is set before the cell is added to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                
                // The cell initializer also runs its own null check, so if the cell already exists
                // it is not rebuilt, but it is still added here.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                
                // The row receives exactly one cell, the one that holds the paging link and the
                // result grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the Grid Row Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check prevents a second cell and a second set of child elements from being
            // created.
            if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The parent is read from the row field at this point, so the row initializer must
                // have assigned it first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is replaced with an empty one before the two children are
                // added, and its order is the order in which they are added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The paging-style link is added first, ahead of the result grid.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                
                // The result list element is created by its own initializer and added as the
                // second child of the cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
            
        /// <summary>
        /// Initializes the ChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // As with the other elements, the link and its trigger are created only on the first
            // call.
            if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // IsVisible is a delegate that always returns false, so the link reports itself as
                // not visible every time that value is read. Its texts are fixed strings.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                            IsVisible = new DelegateValueWrapper<bool?>(() => 
                                false),
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                            HelpText = new StringValueWrapper((string) "Change paging style"),
                            Title = new StringValueWrapper((string) "Change paging style"),
                            Text = new StringValueWrapper((string) "Change paging style"),
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                                false)
                        };
                // The sentence-values attribute is written on the same condition and in the same
                // way as for the save-search link above.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> formatValue in formatWrapper.Values)
                    {
                        // An unset format value again becomes an empty string, paired with an
                        // empty key.
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, formatValue.HasValue ? formatValue.Value : string.Empty));
                    }
                    // The pairs are serialized through JsonHelper into the data-sentencevalues
                    // attribute of this link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    
                // Clicking posts through Ajax to ChangePagingStyle on this controller in the
                // AREA_NAME area, and BlockForm is set on the trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BatchInputProcessManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    });
                
                // The key passed here names this controller's ChangePagingStyle action, the same
                // action the click trigger calls.
                GetServiceActionConfiguration(new []{ "BatchInputProcessManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
