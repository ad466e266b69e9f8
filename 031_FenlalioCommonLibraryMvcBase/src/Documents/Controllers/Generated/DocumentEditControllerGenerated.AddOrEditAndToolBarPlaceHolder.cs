/*
 * Builds, lazily and once per controller instance, part of the element tree for the document edit
 * page. It covers a link that opens a modal dialog for editing users, user groups and business
 * units, and a table row whose one cell holds a toolbar with a back link and delete, download,
 * save and close buttons. Each method here returns at once if its backing field is already set.
 * Otherwise it builds the element with its parent assigned, then runs each child's initializer and
 * adds that child, so one call fills the whole subtree. The fields _divDivAddOrEdit,
 * _frmMainFormTblMainTable and _tdMTC1TbToolBar are read here but never assigned.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel> {

        /// <summary>
        /// Builds the add-or-edit link under _divDivAddOrEdit. This method does not create that
        /// container, so if the container is still null when this runs, the link gets a null
        /// parent.
        /// </summary>
        public virtual void InitializeLinkAddOrEditElement() {
            if(_lnkLinkAddOrEdit == null) {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // label always show the same string.
                StringValueWrapper lnkLinkAddOrEditText = new StringValueWrapper("Add or Edit Users, Users Groups and Business Units");
                _lnkLinkAddOrEdit = new MVCViewLink("CommonLibrary.Documents.DocumentEdit.lnkLinkAddOrEdit") {
                    Controller = this,
                    Id = "lnkLinkAddOrEdit",
                    CssClass = "Underline",
                    ParentElement = _divDivAddOrEdit,
                    HelpText = lnkLinkAddOrEditText,
                    Title = lnkLinkAddOrEditText,
                    Text = lnkLinkAddOrEditText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>  false )
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each format argument
                // becomes an object with an empty SentenceCode and the argument's value, or an
                // empty string when HasValue is false. For example, arguments "A" and an unset one
                // give two entries with Values "A" and "". JsonHelper then serializes the list
                // into the data-sentencevalues attribute.
                if(_lnkLinkAddOrEdit.Text is StringFormatValueWrapper) {
                    List<Object> lnkLinkAddOrEditTextSentenceValues = new List<Object>();
                    StringFormatValueWrapper lnkLinkAddOrEditTextFormatValueWrapper = _lnkLinkAddOrEdit.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> lnkLinkAddOrEditTextValueWrapper in lnkLinkAddOrEditTextFormatValueWrapper.Values)	{
                        lnkLinkAddOrEditTextSentenceValues.Add(new { SentenceCode = string.Empty, Value = lnkLinkAddOrEditTextValueWrapper.HasValue ? lnkLinkAddOrEditTextValueWrapper.Value : string.Empty });
                    }
                    _lnkLinkAddOrEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkLinkAddOrEditTextSentenceValues);
                }
                // Opens the EditUsersUsersGroupsBusinessUnits Index action in a 900 by 600 dialog,
                // with EscClose and ModalClose off. The three Model selections are read when the
                // link is built, not when it is clicked.
                MVCViewElementOpenPageInModalDialogBoxTrigger lnkLinkAddOrEditOnClick1 = new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "EditUsersUsersGroupsBusinessUnitsId",
                    DialogHeight = 600,
                    DialogWidth = 900,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "EditUsersUsersGroupsBusinessUnits",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument{ Name = "userEntriesCodes", Value = Model.UserEntriesCodes},
                        new MVCViewArgument{ Name = "usersGroupEntriesUniqueIDs", Value = Model.UsersGroupEntriesUniqueIDs},
                        new MVCViewArgument{ Name = "businessUnitEntriesUniqueIDs", Value = Model.BusinessUnitEntriesUniqueIDs}),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Documents", "DocumentEdit", "RefreshUsersUsersGroupsBusinessUnits", false)
                };
                // The trigger is appended to OnClick rather than replacing the collection, so any
                // triggers already there stay.
                _lnkLinkAddOrEdit.OnClick.Add(lnkLinkAddOrEditOnClick1);
                // Passes the link, with the "Controller.Action" key of the page its trigger opens,
                // to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<String>{"EditUsersUsersGroupsBusinessUnits.Index"}, _lnkLinkAddOrEdit);
            }
        }
        /// <summary>
        /// Builds the fourth main-table row, whose only cell holds the page toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4Element() {
            if(_frmMainFormTblMainTableTrMTR4 == null) {
                _frmMainFormTblMainTableTrMTR4 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is assigned before this call because the cell initializer reads it
                // as its ParentElement. Swapping the order would give the cell a null parent.
                InitializeMainFormMainTableMTR4MTC4Element();
                _frmMainFormTblMainTableTrMTR4.Cells.Add(_frmMainFormTblMainTableTrMTR4TdMTC4);
            }
        }
        /// <summary>
        /// Builds the row's single cell and puts the toolbar placeholder in it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4Element() {
            if(_frmMainFormTblMainTableTrMTR4TdMTC4 == null) {
                _frmMainFormTblMainTableTrMTR4TdMTC4 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4",
                    ParentElement = _frmMainFormTblMainTableTrMTR4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Same ordering rule as the row: the toolbar reads the cell field as its parent,
                // so the cell must be stored first.
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Builds the toolbar. DefaultSelected and Selected are copied from _tdMTC1TbToolBar, so
        /// that toolbar must be initialized before this one or this line throws a
        /// NullReferenceException. TranslatedTextFunction ignores folderName and simply wraps
        /// folderLabel.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement() {
            if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder == null) {
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4,
                    DefaultSelected = _tdMTC1TbToolBar.DefaultSelected,
                    Selected = _tdMTC1TbToolBar.Selected,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
                    LeftElements = new MVCViewElementCollection()
                };
                // The back link is the only left-side element.
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack);
                // RightElements is created here instead of in the initializer. The buttons are
                // then added as delete, download, save and close, and that is their order in the
                // collection.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocumentElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument);
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDownloadDocumentElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument);
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderSaveDocumentElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument);
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp);
                // Called only after every child has been added, so the hook sees the complete
                // toolbar.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Builds the delete button and its confirmed Ajax POST to the Delete action.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocumentElement() {
            if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument == null) {
                StringValueWrapper btnDeleteDocumentText = new StringValueWrapper("Delete");
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnDeleteDocument") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnDeleteDocument",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.DisplayViewAsPopup.Value ),
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
                    HelpText = btnDeleteDocumentText,
                    Text = btnDeleteDocumentText
                };
                // Same sentence-values step as for the link. It is skipped when Text is a plain
                // StringValueWrapper.
                if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Text is StringFormatValueWrapper) {
                    List<Object> btnDeleteDocumentTextSentenceValues = new List<Object>();
                    StringFormatValueWrapper btnDeleteDocumentTextFormatValueWrapper = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> btnDeleteDocumentTextValueWrapper in btnDeleteDocumentTextFormatValueWrapper.Values)	{
                        btnDeleteDocumentTextSentenceValues.Add(new { SentenceCode = string.Empty, Value = btnDeleteDocumentTextValueWrapper.HasValue ? btnDeleteDocumentTextValueWrapper.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDeleteDocumentTextSentenceValues);
                }
                // UseAjax sends the POST without a page load, and BlockForm is set for the
                // duration of the call. The confirmation text is looked up by screen code in the
                // GRID scope, with the English sentence as DefaultValue.
                MVCViewElementCallActionTrigger btnDeleteDocumentOnClick1 = new MVCViewElementCallActionTrigger {
                    AreaName = "Documents",
                    ControllerName = "DocumentEdit",
                    ActionName = "Delete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    ConfirmationMessage = 
                        new TranslatorValueWrapper{
                             ScreenCode = "CommonLibrary.Documents.DocumentEdit.confMsg_MainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocument",
                             ScopeCode = SentenceTypeDataContract.GRID, 
                             DefaultValue = new StringValueWrapper("Are you sure you want to delete this document?") 
                        }
                };
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.OnClick.Add(btnDeleteDocumentOnClick1);
                // Registers the button under the "DocumentEdit.Delete" key, the same action its
                // trigger calls.
                GetServiceActionConfiguration(new List<String>{"DocumentEdit.Delete"}, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument);
            }
        }
        /// <summary>
        /// Builds the download button. It sets no IsVisible or CssClass, so unlike delete it is not
        /// hidden in popup mode.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDownloadDocumentElement() {
            if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument == null) {
                StringValueWrapper btnDownloadDocumentText = new StringValueWrapper("Download File");
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.tdMTC1_tbToolBar_btnDownloadDocument") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnDownloadDocument",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
                    HelpText = btnDownloadDocumentText,
                    Text = btnDownloadDocumentText
                };
                if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Text is StringFormatValueWrapper) {
                    List<Object> btnDownloadDocumentTextSentenceValues = new List<Object>();
                    StringFormatValueWrapper btnDownloadDocumentTextFormatValueWrapper = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> btnDownloadDocumentTextValueWrapper in btnDownloadDocumentTextFormatValueWrapper.Values)	{
                        btnDownloadDocumentTextSentenceValues.Add(new { SentenceCode = string.Empty, Value = btnDownloadDocumentTextValueWrapper.HasValue ? btnDownloadDocumentTextValueWrapper.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDownloadDocumentTextSentenceValues);
                }
                // POSTs to the Download action through Ajax with the form blocked. It has no
                // ConfirmationMessage, so clicking starts the request at once.
                MVCViewElementCallActionTrigger btnDownloadDocumentOnClick1 = new MVCViewElementCallActionTrigger {
                    AreaName = "Documents",
                    ControllerName = "DocumentEdit",
                    ActionName = "Download",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                };
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.OnClick.Add(btnDownloadDocumentOnClick1);
                // Registers the button under "DocumentEdit.Download", matching the action its
                // trigger calls.
                GetServiceActionConfiguration(new List<String>{"DocumentEdit.Download"}, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument);
            }
        }
    }
}
