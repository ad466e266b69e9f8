/*
 * Builds, on first call only, part of the document management page's view element tree. It sets up
 * a "save search" link that opens the FolderEdit Create action in a modal dialog and hands the
 * current search state to a SaveSearchAjax callback. It also sets up the grid row, whose one cell
 * holds the result list grid and the custom query result grid. Each initializer checks its backing
 * field for null, builds the element once, and sets Controller and ParentElement. Container
 * initializers assign their own field before calling child initializers, because each child reads
 * its parent's field as it is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;

// ReSharper disable once CheckNamespace
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated class dedicated for DocumentManagement controller
    /// </summary>
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        
        /// <summary>
        /// Initialization for the tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls do nothing, so code that assigns this field
            // beforehand keeps its own link and skips the default below.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper defaultHelperText = new StringValueWrapper("Save your search");
                // ParentElement is read from the buttons cell field at this moment; if that cell
                // has not been initialized yet, the link gets a null parent. The Id is the last
                // segment of the constructor key.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                                                                                                                {Controller = this, 
                                                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
                                                                                                                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                                                                                                                HelpText = defaultHelperText, 
                                                                                                                Title = defaultHelperText, 
                                                                                                                Text = defaultHelperText, 
                                                                                                                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                                                                                                {
                                                                                                                    // The delegate is evaluated only when the value is
                                                                                                                    // read, and it returns false on every call.
                                                                                                                    return false;
                                                                                                                })};
                // This branch runs only when Text holds a StringFormatValueWrapper. It exposes the
                // format parameters to the client as a data attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // This list holds one anonymous object per format parameter, in the same order
                    // as the wrapper's Values.
                    var formatParams = new System.Collections.Generic.List<object>();
                    var formatWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (var param in formatWrapper.Values)
                    {
                        // Every entry gets an empty Key, and a parameter without a value becomes
                        // an empty string. For example, parameters "a" and one with no value
                        // become [{Key:"",Value:"a"},{Key:"",Value:""}].
                        formatParams.Add(new 
                        {
                           Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty 
                        });
                    }
                    // The list is serialized with the helper's HTML-attribute form and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatParams);
                }
                // Clicking the link opens Common/FolderEdit/Create in a 500 by 175 dialog with id
                // CreateModal, with no title, scroll bars on, and closable by Escape or the modal.
                // The callback URL targets this controller's SaveSearchAjax action. It is built
                // here from Model.ModelKey.Value, so the model and its key must already be set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "DocumentManagement", "SaveSearchAjax", false), 
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    { 
                        new MVCViewArgument() 
                        { 
                            // Arguments given a StringValueWrapper copy the model's value as text
                            // at initialization, so later changes to the model are not reflected.
                            // For example, PageNumber 3 is stored as "3". orderParam reads
                            // SearchCriteria.Value, so search criteria must be present when this
                            // runs.
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "allWords2Search", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                // Form element arguments use delegates, so the field is looked up
                                // when the argument is resolved, not now. The text box may
                                // therefore still be null at this point. displayAdvancedParams, by
                                // contrast, passes a jQuery visibility check as a literal, with
                                // commas and encoding suppressed.
                                return _txtAllWords2SearchAdvanced;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "pageNumber", 
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "startIndex", 
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "endIndex", 
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "currentPagingStyle", 
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "displayAdvancedParams", 
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                AvoidCommas = true}, 
                                AvoidEncode = true
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "orderParam", 
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "searchExecuted", 
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "fileId", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                // The rest of the arguments follow the same deferred pattern: file
                                // id, classification hidden value and text, description, name,
                                // signed radio group, user code, owner code and owner type. Each
                                // resolves to whatever its field holds when the callback arguments
                                // are gathered.
                                return _txtFileId;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "docClassificationUI", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _hdnDocClassificationUIHidden;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "docClassificationUIText", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtDocClassificationUIText;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "description", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtDescription;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "name", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtName;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "isSigned", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _rdbgIsSigned;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "userCode", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtUserCode;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "ownerCode", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtOwnerCode;
                                }}
                        }, 
                        new MVCViewArgument() 
                        { 
                            Name = "ownerType", 
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() {
                                return _txtOwnerType;
                                }}
                        }
                    }), 
                });
                // This runs after the click trigger is attached. It passes the single action key
                // "FolderEdit.Create" together with the link, so the configuration lookup sees the
                // fully built link.
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Initialization for the tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Like the link initializer, this returns at once if the row already exists, leaving
            // its cells untouched.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row takes its parent from the form table field. That table must be
                // initialized first, or the row's ParentElement is null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                                                                              {Controller = this, 
                                                                              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", 
                                                                              ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // A new, empty cell collection is created before the child initializer runs, so
                // the Add below never targets a null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, which lets the cell initializer
                // read it as its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell field was already set, the initializer returns without building a
                // new one, and that existing instance is added here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialization for the tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check keeps the cell and its child grids from being rebuilt when this is
            // called again directly.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell gets the SingleTD CSS class and takes the grid row as its parent. That
                // row is assigned before this call when the row initializer drives it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                                                                                     {Controller = this, 
                                                                                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
                                                                                     CssClass = "SingleTD", 
                                                                                     ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                // Child elements go into a fresh collection, so the cell ends up with exactly the
                // two grids added below, in this order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The result list grid is initialized before being added. Its field must be
                // non-null after this call, or a null entry is added to the collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid is added second, after the result list. Its own
                // initializer decides its parent, since none is set here.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
