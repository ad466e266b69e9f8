/*
 * Builds the document edit screen's main form on demand, as a tree of view elements: form, main
 * table, rows, a toolbar cell, and a toolbar holding a back link and its buttons. Each Initialize
 * method creates its element only while its field is still null, sets that field before calling
 * its children's initializers, then adds the children in a fixed order. Children read their
 * parent's field for ParentElement, so the tree should be built from InitializeMainFormElement
 * down, which also publishes the form through ViewData. The class also sets the screen's identity
 * strings, and a virtual hook picks the toolbar's selected item.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.IO;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        #region Public Properties
        
        /// <summary>
        /// These properties only pass values to and from their backing fields, with no checks, so
        /// null stays null.
        /// </summary>
        public long? IndexId
        {
            get { return _indexId; }
            set { _indexId = value; }
        }
        
        public bool? IndexInCommunity
        {
            get { return _indexInCommunity; }
            set { _indexInCommunity = value; }
        }
        
        public string SaveFileDescription
        {
            get { return _saveFileDescription; }
            set { _saveFileDescription = value; }
        }

        public string SaveDocClassifDesc
        {
            get { return _saveDocClassifDesc; }
            set { _saveDocClassifDesc = value; }
        }
        public string SaveDocClassifUI
        {
            get { return _saveDocClassifUI; }
            set { _saveDocClassifUI = value; }
        }
        #endregion

        #region Abstract Methods

        /// <summary>
        /// The toolbar's Selected lambda calls this each time it runs, so an override can change
        /// the selected item without rebuilding the toolbar.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion

        public override string ReleaseName => "CommonLibrary";
        public override string AreaName => AREA_NAME;
        public override string ControllerName => "DocumentEdit";
        public override string ViewName => "DocumentEdit";
        /// <summary>
        /// Also the prefix of this screen's sentence codes, e.g.
        /// "CommonLibrary.Documents.DocumentEdit.btnDeleteDocument" for the delete button.
        /// </summary>
        public override string ScreenCode => "CommonLibrary.Documents.DocumentEdit";

        #region Availabled Screens Codes

        /// <summary>
        /// Creates the list on the first call and returns that same, initially empty, instance
        /// afterwards, so items a caller adds stay in it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }
        #endregion

        #region Access Validator

        /// <summary>
        /// Returns true on every call, with no condition.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion
        
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The field is set before the table initializer runs, because the table reads
                // _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm() {Controller = this, Id = "frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Runs only on the first call, so the view finds one form under the key
                // "frmMainForm".
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // Rows are added as MTR1 to MTR4, and that is their order in ChildElements.
                _frmMainFormTblMainTable = new MVCViewTable() {Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMTR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trMTR1);
                InitializeMainFormMainTableMTR2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR2);
                InitializeMainFormMainTableMTR3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR3);
                InitializeMainFormMainTableMTR4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR4);
            }
        }


        #region Page ToolBar Generation

        public virtual void InitializeMTR1Element()
        {
            if (_trMTR1 == null)
            {
                // The row that carries the page toolbar in its single cell.
                _trMTR1 = new MVCViewTableRow() {Controller = this, Id = "trMTR1", ParentElement = _frmMainFormTblMainTable};
                _trMTR1.Cells = new MVCViewTableCellCollection();
                InitializeMTC1Element();
                _trMTR1.Cells.Add(_tdMTC1);
            }
        }
    

        public virtual void InitializeMTC1Element()
        {
            if (_tdMTC1 == null)
            {
                _tdMTC1 = new MVCViewTableCell() {Controller = this, Id = "tdMTC1", ParentElement = _trMTR1};
                _tdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMTC1ToolBarElement();
                _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);
            }
        }


        #endregion
        

        public virtual void InitializeMTC1ToolBarElement()
        {
            if (_tdMTC1TbToolBar == null)
            {
                // The selection is read lazily through GetToolBarSelectedItem, and DefaultSelected
                // is SaveDocument. The text function ignores folderName and wraps folderLabel as
                // it is, so ("x", "Save") gives "Save".
                _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>() { Controller= this, Id = "tdMTC1_tbToolBar" , ParentElement = _tdMTC1 , 
                        DefaultSelected = ToolBarEnum.SaveDocument , 
                        ReleaseName = "CommonLibrary" , Selected = () => GetToolBarSelectedItem(), TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
                _tdMTC1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMTC1ToolBarBackElement();
                _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);
                // When the browser history has only one entry there is no previous page, so the
                // script hides the back link; the selector depends on the link keeping the Id
                // "tdMTC1_tbToolBar_lnkBack".
                _tdMTC1TbToolBar.Instructions.Add(new MVCViewLiteralElement {
                    Content = "<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>"
                });
                // Right-side buttons are added in the order Delete, Download, Save, Close Popup.
                _tdMTC1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeDeleteDocumentElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnDeleteDocument);
                InitializeMTC1ToolBarDownloadDocumentElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnDownloadDocument);
                InitializeSaveDocumentElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnSaveDocument);
                InitializeMTC1ToolBarClosePopUpElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);
                
                // The hook runs after every child has been added, so an override sees the full
                // toolbar, and the null check lets it run only once.
                OnPageToolBarInitialize(_tdMTC1TbToolBar);
            }
        }
        
        public virtual void InitializeDeleteDocumentElement()
        {
            if (_btnDeleteDocument == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var __DeleteDocument = new StringValueWrapper("Delete");
                // The visibility delegate is evaluated when asked, not here: the button is hidden
                // when DisplayViewAsPopup is true and shown when it is false.
                _btnDeleteDocument = new MVCViewButton(sentenceCode: $"{ScreenCode}.btnDeleteDocument")
                {
                    Controller= this, Id = "btnDeleteDocument", CssClass = "btn btn-secondary btn-sm" , 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value != true),
                    ParentElement = _tdMTC1TbToolBar ,
                    HelpText = __DeleteDocument ,
                    Title = __DeleteDocument ,
                    Text = __DeleteDocument ,
                };
                
                // For a format wrapper, each value becomes an entry with an empty key in
                // data-sentencevalues, and an absent value becomes an empty string. Values "a" and
                // none give [{key:"",value:"a"},{key:"",value:""}].
                if (_btnDeleteDocument.Text is StringFormatValueWrapper)
                {
                    var __values = new List<object>();
                    var __tempwrapper = (_btnDeleteDocument.Text as StringFormatValueWrapper);
                    foreach (var tempValue in __tempwrapper.Values)
                    {
                        __values.Add(new {key = string.Empty, value = tempValue.HasValue ? tempValue.Value : string.Empty});
                    }
                    _btnDeleteDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values);
                }
                
                // A click asks for confirmation, blocks the form and posts via Ajax to
                // DocumentEdit/Delete in this area. The message is looked up under sentence code
                // "<ScreenCode>.confMsg_DeleteDocument" and falls back to the English default
                // text.
                _btnDeleteDocument.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentEdit",
                    ActionName = "Delete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = $"{ScreenCode}.confMsg_DeleteDocument", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper("Are you sure you want to delete this document?")}
                });
                
                // Links the button to the service action "DocumentEdit.Delete".
                GetServiceActionConfiguration(new List<string>() { "DocumentEdit.Delete" }, _btnDeleteDocument);
            }
        }
        
        public virtual void InitializeMTC1ToolBarDownloadDocumentElement()
        {
            if (_tdMTC1TbToolBarBtnDownloadDocument == null)
            {
                var __DownloadDocument = new StringValueWrapper("Download File");
                // Unlike the delete button, this one sets no IsVisible, so it is not tied to
                // DisplayViewAsPopup.
                _tdMTC1TbToolBarBtnDownloadDocument = new MVCViewButton(sentenceCode: $"{ScreenCode}.tdMTC1_tbToolBar_btnDownloadDocument")
                {
                    Controller= this, Id = "tdMTC1_tbToolBar_btnDownloadDocument" , ParentElement = _tdMTC1TbToolBar ,
                    HelpText = __DownloadDocument ,
                    Title = __DownloadDocument ,
                    Text = __DownloadDocument ,
                };
                
                // Same conversion as for the delete button: each format value is stored in
                // data-sentencevalues with an empty key, and an absent value becomes an empty
                // string.
                if (_tdMTC1TbToolBarBtnDownloadDocument.Text is StringFormatValueWrapper)
                {
                    var __values = new List<object>();
                    var __tempwrapper = (_tdMTC1TbToolBarBtnDownloadDocument.Text as StringFormatValueWrapper);
                    foreach (var tempValue in __tempwrapper.Values)
                    {
                        __values.Add(new {key = string.Empty, value = tempValue.HasValue ? tempValue.Value : string.Empty});
                    }
                    _tdMTC1TbToolBarBtnDownloadDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values);
                }
                
                // Posts via Ajax to DocumentEdit/Download with the form blocked, and unlike
                // Delete, with no confirmation step.
                _tdMTC1TbToolBarBtnDownloadDocument.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentEdit",
                    ActionName = "Download",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                
                // Links the button to the service action "DocumentEdit.Download".
                GetServiceActionConfiguration(new List<string>() { "DocumentEdit.Download" }, _tdMTC1TbToolBarBtnDownloadDocument);
            }
        }
    }
}
