/*
 * Builds part of the file extension management page's view tree: the "Save your search" link among
 * the friendly-search buttons, and the grid row whose single cell holds the result list and the
 * custom query grid. Each initializer creates its element only while its controller field is still
 * null, so calling it again leaves the existing element as it is. Each new element takes its
 * parent from another field at construction time, so a parent must be initialized before its
 * children. Clicking the save-search link opens the FolderEdit Create page in a modal dialog whose
 * callback goes to SaveSearchAjax with the current search state.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Mvc;

using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;



using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Page controller base class for FileExtensionManagementControllerGenerated.
    /// This class is responsible for generating specific part of the view, and create html elements, even wire 
    /// javascript events to approach back-end. All elements that should be visible on view, should be initialized here and 
    /// in InitializeBaseElement() method link parent-child elements for right position on a view.
    /// </summary>
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Creates the save-search link once and wires its click. The ParentElement is read from
        /// the buttons-cell field when the link is built, so that cell must already exist or the
        /// link gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {            
            #region tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch
            // lnkSaveSearch
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The same text is used for the help text, the title and the visible link text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText =
                        new StringValueWrapper("Save your search"), Title =
                        new StringValueWrapper("Save your search"), Text =
                        new StringValueWrapper("Save your search"), OpenInNewWindow =
                        new DelegateValueWrapper<bool>(() =>
                        {
                            // This delegate is evaluated when the value is read, and it always
                            // yields false. The link therefore stays on the page, and its click
                            // trigger opens the dialog instead.
                            return false;
                        }
                        )
                };
                // The text only carries format values when it is a StringFormatValueWrapper. Only
                // in that case are those values copied into an HTML attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous object per format value, in the order that Values yields
                    // them.
                    var sentenceValues = new List<object>();
                    var formatWrapper =
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // A value without HasValue becomes an empty string, not null. For example,
                    // values "5" and an unset value serialize as
                    // [{id:"",value:"5"},{id:"",value:""}].
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is written through JsonHelper.SerializeToHtmlAttribute and stored
                    // as the element's data-sentencevalues attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes[
                        "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Uses the link's existing OnClick collection, so this trigger is added to any
                // triggers already there rather than replacing them. The inner block only limits
                // the scope of ctx.
                var ctr = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                {
                    // Opens the Common area's FolderEdit/Create action in a 500 by 175 modal named
                    // CreateModal, which closes on Esc or on a click on the overlay. The callback
                    // URL is built from the model key and points at FileExtensionManagement's
                    // SaveSearchAjax action. Model values such as the perspective, the paging
                    // fields, the order parameter and searchExecuted are turned into strings here,
                    // when the link is first built. The name, extension, icon, restricted and
                    // all-words arguments use lambdas that return the current form elements
                    // instead. The displayAdvancedParams argument carries a jQuery visibility
                    // expression as literal text, with AvoidEncode and AvoidCommas set, rather
                    // than a quoted string.
                    var ctx = new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Documents", "FileExtensionManagement", "SaveSearchAjax"), CallBackArguments =
                            new MVCViewArgumentCollection(new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString())
                            }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(((object)Model.InitAction).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element =
                                            () => _txtAllWords2SearchAdvanced
                                    }
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(((object)Model.PageNumber).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(((object)Model.StartIndex).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(((object)Model.EndIndex).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(((object)Model.CurrentPagingStyle).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value =
                                        new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                        {
                                            AvoidCommas = true
                                        }
                                    ,
                                    AvoidEncode = true
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(((object)Model.SearchCriteria.Value.OrderParam).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(((object)Model.SearchExecuted).ToString())
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element =
                                            () => _txtName
                                    }
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "extension",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element =
                                            () => _txtExtension
                                    }
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "icon",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element =
                                            () => _txtIcon
                                    }
                                }
                                ,
                                new MVCViewArgument()
                                {
                                    Name = "restricted",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element =
                                            () => _rdbgRestricted
                                    }
                                }
                                )
                    };
                    // Registers the dialog trigger on the click collection fetched above.
                    ctr.Add(ctx);
                }
                // Passes the link together with the "FolderEdit.Create" action name, which matches
                // the controller and action that the dialog opens.
                GetServiceActionConfiguration(new List<string>(new string[] { "FolderEdit.Create" }), _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
            #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch
        }
        /// <summary>
        /// Builds the row that carries the result grids, once, under the form table field. Its cell
        /// collection must exist before the cell is added to it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {            
            #region tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow
            // Row
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The parent is read from the form table field now, so the form table has to be
                // initialized first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created fresh here. The Add below would have nowhere to go
                // without it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // Has to run after the row field is assigned, because the cell reads that field as
                // its ParentElement. Called earlier, it would build a cell with a null parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the cell through its field. If that cell had already been created before
                // this row existed, it would still be added, but it would keep whatever parent it
                // had when it was built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
            #endregion
        }
        /// <summary>
        /// Creates the single grid cell with the SingleTD class and fills it with two children in a
        /// fixed order: the result list first, then the custom query grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {            
            #region tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1
            // TableCell
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement is the grid-row field at this moment. That is why the row
                // initializer assigns the row before it calls this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection must be set before the two Add calls below. Their order in
                // the collection follows the order of those calls.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializes the result-list element before its field is read for the Add on the
                // next line.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added after the result list, so it comes second among
                // the cell's children.
                InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
            #endregion
        }
    }
}
