/*
 * Builds, on first request, the Save, Close and Cancel controls of the main form's toolbar and the
 * hidden timestamp dialog with its nested content table. Each initializer checks its backing field
 * for null and returns at once if it is set, so repeated calls build each element only once.
 * Parents are read from their fields when a child is built, so the toolbar placeholder must
 * already exist before the toolbar initializers run. The dialog initializer stores itself first
 * and then calls the table initializer, which calls the row initializer, which calls the cell
 * initializer, so each child finds its parent already set.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated Controller DocumentEdit
    /// </summary>
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {

        /// <summary>
        /// Initializes the MainFormMainTableMTR4MTC4ToolBarPlaceHolderSaveDocument Element
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderSaveDocumentElement()
        {
            // Lazy guard: if the button was built before, the method does nothing, so callers may
            // invoke it any number of times.
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument == null)
            {
                // One wrapper object serves as both the tooltip and the caption, so both show the
                // same text.
                StringValueWrapper localizableStringValueWrapper = new StringValueWrapper(@"Save");
                // ParentElement copies the placeholder field's current value, so a null
                // placeholder at this point leaves the button without a parent.
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnSaveDocument")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnSaveDocument",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,

                    HelpText = localizableStringValueWrapper,
                    Text = localizableStringValueWrapper,
                };
                // Only when the caption is a format wrapper are its values exposed to the client;
                // otherwise no data-sentencevalues attribute is written.
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper)
                {
                    // Each entry becomes an anonymous Key/Value pair whose Key is always empty, so
                    // only the order of the values carries meaning.
                    var sentenceValues = new List<object>();
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // A wrapper without a value contributes an empty string, so the list
                        // always has one entry per format value, e.g. values (A, missing, C) give
                        // "A", "", "C".
                        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    // The list is serialized with the HTML-attribute helper so it can sit inside
                    // the element's markup as JSON.
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                
                       // Clicking sends an Ajax GET to the Save action of the DocumentEdit
                       // controller in this area and blocks the form while the call runs. Each
                       // argument names a form element through a lambda, so the element field is
                       // read when the trigger builds its request, not here, and may be assigned
                       // after this method. All three values are flagged for URI encoding because
                       // they travel in a GET query.
                       this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument.OnClick.Add(new MVCViewElementCallActionTrigger
                       {
                            
                                AreaName = AREA_NAME,
                            
                                ControllerName = "DocumentEdit",
                            
                                ActionName = "Save",
                            
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection( 
                                
                                    new MVCViewArgument
                                    {
                                        Name = @"fileDescription",
                                        
                                        Value = new MVCViewFormElementArgumentValue{ 
                                            
                                                Element = () => _txtDescription
                                                ,
                                            AddEncodeUri = true
                                        }
                                        
                                        
                                    },
                                    
                                    new MVCViewArgument
                                    {
                                        Name = @"docClassifDesc",
                                        
                                        Value = new MVCViewFormElementArgumentValue{ 
                                            
                                                Element = () => _txtDocClassifLookupText
                                                ,
                                            AddEncodeUri = true
                                        }
                                        
                                        
                                    },
                                    
                                    new MVCViewArgument
                                    {
                                        Name = @"docClassifUI",
                                        
                                        Value = new MVCViewFormElementArgumentValue{ 
                                            
                                                Element = () => _hdnDocClassifLookupHidden
                                                ,
                                            AddEncodeUri = true
                                        }
                                        
                                        
                                    }
                                ),
                       });
                
                // Hands the finished button, with its click trigger already attached, to the
                // service-action configuration under the key "DocumentEdit.Save".
                this.GetServiceActionConfiguration(new string[] { "DocumentEdit.Save" }, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUp Element
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement()
        {
            // Same lazy guard as the Save button: an existing Close button is left untouched.
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // The "Close" wrapper is shared by tooltip and caption.
                StringValueWrapper localizableStringValueWrapper = new StringValueWrapper(@"Close");
                // Visibility is a delegate evaluated on demand, so it reflects the model at the
                // time it is asked. The button shows when the model's popup flag is true; because
                // || stops early, IsSupportController is consulted only when that flag is false.
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        (
                            base.Model.DisplayViewAsPopup.Value.Value || 
                            IsSupportController
                        )
                    ),
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,

                    HelpText = localizableStringValueWrapper,
                    Text = localizableStringValueWrapper,
                };
                // Same sentence-value export as for Save, run only when the caption is a format
                // wrapper.
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper2)
                {
                    var sentenceValues2 = new List<object>();
                    foreach (var valueWrapper2 in stringFormatValueWrapper2.Values)
                    {
                        // Missing values become empty strings so positions stay aligned with the
                        // format's placeholders.
                        sentenceValues2.Add(new { Key = string.Empty, Value = (valueWrapper2.HasValue ? valueWrapper2.Value : string.Empty)});
                    }
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
                }

                
                       // Clicking runs the client-side method CloseModalSupportView instead of
                       // calling the server.
                       this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                       {
                            
                                MethodName = @"CloseModalSupportView"
                            
                            
                       });
                
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableMTR4MTC4ToolBarPlaceHolderBack Element
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement()
        {
            // Lazy guard for the Cancel link.
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack == null)
            {
                // OpenInNewWindow is a delegate that always yields false, so the link navigates in
                // the current window. Its caption is its own "Cancel" wrapper with no tooltip set.
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = new MVCViewLink("CommonLibrary.Documents.DocumentEdit.nullCancel")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_lnkBack",
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    CssClass = @"LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,

                    Text = new StringValueWrapper(@"Cancel"),
                };
                // Sentence values are exported only if the caption is a format wrapper.
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper3)
                {
                    var sentenceValues3 = new List<object>();
                    foreach (var valueWrapper3 in stringFormatValueWrapper3.Values)
                    {
                        sentenceValues3.Add(new { Key = string.Empty, Value = (valueWrapper3.HasValue ? valueWrapper3.Value : string.Empty)});
                    }
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues3);
                }

                
                       // The redirect target is a lambda, so Model.PreviousContextUrl is read when
                       // the trigger resolves it, after the model has been loaded, not when the
                       // link is built.
                       this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{ 
                            Controller = this,
                            Referer = () => Model.PreviousContextUrl
                       });
                
            }
        }

        /// <summary>
        /// Initializes the TimestampBalanceDialog Element
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogElement()
        {
            // Lazy guard: the dialog and its whole subtree are built only once.
            if (_mdboxTimestampBalanceDialog == null)
            {
                // An empty wrapper is shared by HelpText and Title. The visible heading comes from
                // DialogTitle instead.
                StringValueWrapper localizableStringValueWrapper = new StringValueWrapper(@"");
                // The dialog is appended to the body, not opened automatically, and sized 550 by
                // 320. Escape does not close it; the title has no close button, so the action
                // area's Cancel button is the built-in way out.
                this._mdboxTimestampBalanceDialog = new MVCViewModalDialog("CommonLibrary.Documents.DocumentEdit.mdboxTimestampBalanceDialogActionsAreaCloseBtn")
                {
                    Controller = this,
                    Id = @"mdboxTimestampBalanceDialog",
                    CssClass = @"FenlalioModalDialogBox",
                    HelpText = localizableStringValueWrapper,
                    Title = localizableStringValueWrapper,

                    AppendToBody = BooleanValueWrapper.TRUE,
                    DialogTitle = new StringValueWrapper(@"Timestamps Required!"),
                    ActionsAreaCloseBtnText = new StringValueWrapper(@"Cancel"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.FALSE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.TRUE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(320),
                    DialogWidth = new IntValueWrapper(550),
                };
                
                
                // The action-area collection must exist before the confirm button is added to it.
                this._mdboxTimestampBalanceDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();

                
                // The confirm button is built before it is added, so a non-null element goes into
                // the action area.
                InitializeTimestampBalanceDialogConfirmElement();
				this._mdboxTimestampBalanceDialog.ActionsAreaElements.Add(this._btnTimestampBalanceDialogConfirm);
				// The content collection is created only after the dialog field is set, so the
				// table built next can take the dialog as its parent.
				this._mdboxTimestampBalanceDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Starts the chain that builds the table, its row, its cell and the content span
                // inside the cell.
                InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTableElement();
                this._mdboxTimestampBalanceDialog.ChildElements.Add(this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable);

                // Inline display:none keeps the dialog hidden in the rendered page until client
                // code shows it.
                this._mdboxTimestampBalanceDialog.Attributes["Style"] = "display:none";
                // Stores the dialog in ViewData under its Id, so the view can render it separately
                // from the form tree.
                ViewData["mdboxTimestampBalanceDialog"] = _mdboxTimestampBalanceDialog;
            }
        }
        
        /// <summary>
        /// Initializes the TimestampBalanceDialogTimestampBalanceErrorDialogContentTable Element
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTableElement()
        {
            // Lazy guard for the content table.
            if (_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable == null)
            {
                
                // The parent is read from the dialog field, so this method needs
                // InitializeTimestampBalanceDialogElement to have assigned it first.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable",
                    ParentElement = _mdboxTimestampBalanceDialog,



                };
                
                // The child collection is created before the row is added so the add has a target.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the row after this table is stored, so the row's ParentElement is not
                // null.
                this.InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1Element();
                // The table holds exactly this one row.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable.ChildElements.Add(_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1);
            }
        }

        /// <summary>
        /// Initializes the TimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1 Element
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1Element()
        {
            // Lazy guard for the single row.
            if (_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 == null)
            {
                
                // Parent comes from the table field, set by the table initializer before it calls
                // here.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable_trrow1",
                    ParentElement = _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable,



                };
                
                // The cell collection must exist before the cell is added.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                // Builds the cell after the row is stored, so the cell finds its parent.
                this.InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1cell1Element();
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells.Add(_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1);
            }
        }

        /// <summary>
        /// Initializes the TimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1cell1 Element
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1cell1Element()
        {
            // Lazy guard for the single cell.
            if (_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 == null)
            {
                
                // The bWarning class marks the cell that holds the dialog's message.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable_trrow1_tdcell1",
                    CssClass = @"bWarning",
                    ParentElement = _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1,



                };
                
                // The child collection is created before the content span is added to it.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the content span that holds the dialog's message text.
                this.InitializeTimestampBalanceDialogContentElement();
                // The span added here is the deepest element of the chain dialog, table, row,
                // cell.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements.Add(_spnTimestampBalanceDialogContent);
            }
        }

        // Elements Initialization part end

    }
}
