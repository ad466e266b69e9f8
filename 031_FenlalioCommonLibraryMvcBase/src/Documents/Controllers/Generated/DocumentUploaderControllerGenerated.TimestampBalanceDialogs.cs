/*
 * Builds two hidden modal dialogs for the document uploader on demand. Both show the model's
 * timestamp balance message: one in a warning-styled cell with a Confirm button and a "Cancel"
 * close button, the other in an error-styled cell with only a "Close" button. Each dialog is a
 * chain of dialog, table, row, cell and span, and each level has its own initializer that fills a
 * null-checked field, creates the child collection, calls the next initializer and appends that
 * child. A parent's field must be assigned before its child's initializer runs, because the child
 * captures it as ParentElement at creation. InitializeElements runs both dialog builders, and each
 * finished dialog is stored in ViewData under its Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    
    public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// Builds the confirmation dialog. The whole body sits behind a null check, so repeated
        /// calls keep the first instance and never append a second Confirm button or content table.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogElement()
        {
            // A second call, or a subclass that assigns the field beforehand, skips everything
            // below, including the ViewData entry.
            if (_mdboxTimestampBalanceDialog == null)
            {
                // HelpText and Title both get this one wrapper object, so the two properties refer
                // to the same instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonStringValueWrapper17 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The field is assigned here, before any child initializer runs, so the button and
                // the table can read it as their ParentElement. Height 320 and width 550 are
                // fixed. AddTitleCloseButton and EscClose are FALSE while AddActionsAreaCloseBtn
                // is TRUE, so of these options only the actions-area button, labelled "Cancel", is
                // enabled as a close control.
                this._mdboxTimestampBalanceDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("CommonLibrary.Documents.DocumentUploader.mdboxTimestampBalanceDialogActionsAreaCloseBtn") 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceDialog",
                    CssClass = "FenlalioModalDialogBox",
                    HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper17,
                    Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper17,
                    AppendToBody = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    DialogTitle = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Timestamps Required!"),
                    ActionsAreaCloseBtnText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
                    AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(320),
                    DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(550)
                };

                // The actions collection has to exist before the Add below. It is created new for
                // this dialog only.
                _mdboxTimestampBalanceDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Confirm button is built first, and it already sees the non-null dialog field
                // as its parent. After this call the field is non-null, so the Add after it
                // appends a real element.
                InitializeTimestampBalanceDialogConfirmElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) _mdboxTimestampBalanceDialog.ActionsAreaElements).Add(_btnTimestampBalanceDialogConfirm);
                // The child collection gets exactly one entry, the content table. Its subtree ends
                // at the message span.
                _mdboxTimestampBalanceDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call cascades through the table, row, cell and span initializers. It
                // returns only after the span exists and has been appended to the cell.
                InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTableElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) _mdboxTimestampBalanceDialog.ChildElements).Add(_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable);
                // The markup starts hidden. With AutoOpen also FALSE, the dialog stays hidden
                // until something opens it.
                _mdboxTimestampBalanceDialog.Attributes["Style"] = "display:none";
                // The key matches the dialog's Id, so a view can fetch this same instance by that
                // name.
                ViewData["mdboxTimestampBalanceDialog"] = _mdboxTimestampBalanceDialog;
            }
        }
    
        /// <summary>
        /// Builds the one-row, one-cell table around the message. Its precondition is that
        /// _mdboxTimestampBalanceDialog is already set: if this ran first, ParentElement would be
        /// null, and the guard would keep that element on later calls.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTableElement()
        {
            if (this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable == null)
            {
                // The Id is the dialog Id followed by underscore-separated segments that mirror
                // the nesting. The error dialog's children use their own dialog prefix, so the two
                // trees never share an Id.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceDialog
                };

                // The row must exist as a field before it is added, so the collection is created,
                // the row initializer runs, and only then is the row appended.
                _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable.ChildElements).Add(this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1);
            }
        }
    
        /// <summary>
        /// Row level of the confirmation tree. A row keeps its children in Cells, an
        /// MVCViewTableCellCollection, not in ChildElements.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1Element()
        {
            if (this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 == null)
            {
                // ParentElement is the table field, which the table initializer assigned before
                // calling this method.
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable_trrow1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable
                };

                // Cells has to be created before the Add below. The cast targets CustomList of
                // MVCViewTableCell, unlike the element casts at the other levels.
                _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // This creates the single cell. The row ends up with exactly one cell.
                InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1cell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells).Add(_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1);
            }
        }
    
        /// <summary>
        /// Cell level. The CssClass "bWarning" is the only thing that separates this cell from the
        /// error dialog's "bError" cell; the two trees are otherwise the same shape.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTablerow1cell1Element()
        {
            if (this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceDialog_tblTimestampBalanceErrorDialogContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1
                };

                // The cell's child collection receives only the message span.
                _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span's ParentElement reads the cell field, which is assigned just above, so
                // this call must stay after the object initializer.
                InitializeTimestampBalanceDialogContentElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements).Add(_spnTimestampBalanceDialogContent);
            }
        }
    
        /// <summary>
        /// Creates the span that shows the message. The wrapper reference is read from the model
        /// only on the first call: if Model.TimestampBalanceMessage is later replaced by another
        /// object, this span is not updated, because the guard skips rebuilding.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogContentElement()
        {
            if (this._spnTimestampBalanceDialogContent == null)
            {
                // Model and Model.TimestampBalanceMessage must both be non-null, since HasValue is
                // read on the message. When HasValue is false, Text becomes null and the type test
                // below fails, so no attribute is written.
                this._spnTimestampBalanceDialogContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "spnTimestampBalanceDialogContent",
                    CssClass = "bMessage",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1,
                    Text = Model.TimestampBalanceMessage.HasValue ? Model.TimestampBalanceMessage : null
                };

                // Only a format wrapper carries a Values list. For any other wrapper type, or a
                // null Text, the span gets no data-sentencevalues attribute.
                if (_spnTimestampBalanceDialogContent.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    // The as-cast cannot yield null here, because the is-test above already
                    // confirmed the type.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textField1 = _spnTimestampBalanceDialogContent.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // One entry is made per value, in order. For example, two values where the
                    // first holds "5" and the second has none give [{id:"", text:"5"}, {id:"",
                    // text:""}] before serialization.
                    foreach (IValueWrapper<string> valueWrapper in textField1.Values)
                        objectList.Add((object) new
                        {
                            // id is always an empty string. text falls back to an empty string
                            // instead of null when a value is missing, so every entry has both
                            // keys.
                            id = string.Empty,
                            text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    // Assigning by key overwrites any earlier data-sentencevalues on this span.
                    // The list order matches the wrapper's Values order.
                    _spnTimestampBalanceDialogContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
    
        /// <summary>
        /// Builds the Confirm button for the confirmation dialog's actions area. Its ParentElement
        /// is _mdboxTimestampBalanceDialog, so the same precondition holds: that dialog field must
        /// be set first.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogConfirmElement()
        {
            if (this._btnTimestampBalanceDialogConfirm == null)
            {
                // This one "Confirm" wrapper feeds HelpText, Title and Text, so all three refer to
                // the same instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonStringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                this._btnTimestampBalanceDialogConfirm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnTimestampBalanceDialogConfirm") 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "btnTimestampBalanceDialogConfirm",
                    CssClass = "FenlalioGOButton FenlalioGOButtonRound",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceDialog,
                    HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper1,
                    Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper1,
                    Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper1
                };
                
                // The same check as for the span: a data-sentencevalues attribute is written only
                // when Text is a format wrapper.
                if (_btnTimestampBalanceDialogConfirm.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textField1 = _btnTimestampBalanceDialogConfirm.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    
                    // Each value maps to an entry with an empty id and its text, or an empty
                    // string when the value is missing.
                    foreach (IValueWrapper<string> valueWrapper in textField1.Values)
	                    objectList.Add((object) new { id = string.Empty, text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    // The serialized list is stored under the same attribute name the message
                    // spans use.
                    _btnTimestampBalanceDialogConfirm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
    
        /// <summary>
        /// Builds the error dialog. It has the same title, size and flags as the confirmation
        /// dialog, but its close button reads "Close", no ActionsAreaElements collection is
        /// assigned, so no Confirm button is added, and its message cell uses "bError".
        /// </summary>
        public virtual void InitializeTimestampBalanceErrorDialogElement()
        {
            // As with the other dialog, a non-null field skips all setup, including the ViewData
            // entry.
            if (_mdboxTimestampBalanceErrorDialog == null)
            {
                // HelpText and Title share this single wrapper instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonStringValueWrapper13 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The field is assigned before the table initializer runs, so the table can use it
                // as ParentElement.
                this._mdboxTimestampBalanceErrorDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("CommonLibrary.Documents.DocumentUploader.mdboxTimestampBalanceErrorDialogActionsAreaCloseBtn") 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceErrorDialog",
                    CssClass = "FenlalioModalDialogBox",
                    HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper13,
                    Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) commonStringValueWrapper13,
                    AppendToBody = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    DialogTitle = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Timestamps Required!"),
                    ActionsAreaCloseBtnText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close"),
                    AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                    ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(320),
                    DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(550)
                };
                // The only child is the content table. The cascade under it ends at the error
                // message span.
                _mdboxTimestampBalanceErrorDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTableElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) _mdboxTimestampBalanceErrorDialog.ChildElements).Add(_mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable);
                // The dialog starts hidden. AutoOpen is FALSE, so it stays hidden until opened.
                _mdboxTimestampBalanceErrorDialog.Attributes["Style"] = "display:none";
                // It is stored under a key distinct from the confirmation dialog's, so both can be
                // present in ViewData together.
                ViewData["mdboxTimestampBalanceErrorDialog"] = _mdboxTimestampBalanceErrorDialog;
            }
        }
    
        /// <summary>
        /// Table level of the error tree. It requires _mdboxTimestampBalanceErrorDialog to be set
        /// first, because ParentElement is captured here and never updated afterward.
        /// </summary>
        public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTableElement()
        {
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceErrorDialog
                };

                _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row initializer must run before the Add, because the Add reads the row field
                // that it fills.
                InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable.ChildElements).Add(this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1);
            }
        }
    
        /// <summary>
        /// Row level of the error tree. Like the confirmation row, it holds a single cell in its
        /// Cells collection.
        /// </summary>
        public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1Element()
        {
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable_trrow1",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable
                };

                // Cells is created fresh before the cell is appended.
                _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1cell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells).Add(_mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1);
            }
        }
    
        /// <summary>
        /// Cell level of the error tree. "bError" is the class that distinguishes it from the
        /// confirmation dialog's warning cell.
        /// </summary>
        public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1cell1Element()
        {
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable_trrow1_tdcell1",
                    CssClass = "bError",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1
                };

                _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is parented to this cell field, assigned just above, so the order here
                // is required.
                InitializeTimestampBalanceErrorDialogContentElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements).Add(_spnTimestampBalanceErrorDialogContent);
            }
        }
    
        /// <summary>
        /// Creates the error dialog's span. It reads the same Model.TimestampBalanceMessage as the
        /// confirmation span, so both dialogs show that message's text and differ only in cell
        /// class and buttons.
        /// </summary>
        public virtual void InitializeTimestampBalanceErrorDialogContentElement()
        {
            if (this._spnTimestampBalanceErrorDialogContent == null)
            {
                // Model and its TimestampBalanceMessage must be non-null. A message without a
                // value leaves Text null, and no attribute is written.
                this._spnTimestampBalanceErrorDialogContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() 
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "spnTimestampBalanceErrorDialogContent",
                    CssClass = "bMessage",
                    ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1,
                    Text = Model.TimestampBalanceMessage.HasValue ? Model.TimestampBalanceMessage : null
                };

                // The attribute is written only for a format wrapper. Any other Text leaves the
                // span without data-sentencevalues.
                if (_spnTimestampBalanceErrorDialogContent.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textField1 = _spnTimestampBalanceErrorDialogContent.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    
                    // Entries follow the wrapper's Values order, with an empty id and the text or
                    // an empty string.
                    foreach (IValueWrapper<string> valueWrapper in textField1.Values)
	                    objectList.Add((object) new { id = string.Empty, text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    _spnTimestampBalanceErrorDialogContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
    
        /// <summary>
        /// Builds every element in a fixed order, the base class first and the two timestamp
        /// dialogs last. Each initializer guards itself, so running this again does not duplicate
        /// any element.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up before any of this controller's own elements.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeBlackListDialogElement();
            InitializeAllowedListDialogElement();
            // This must run before the error dialog builder only if the two ever come to share
            // elements. As written, the two trees are independent.
            InitializeTimestampBalanceDialogElement();
            InitializeTimestampBalanceErrorDialogElement();
            // The hook runs last, after every initializer in this method has returned.
            base.OnAfterInitializeElements();
        }
    }
}
