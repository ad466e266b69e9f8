/*
 * Builds the element tree for a modal error dialog on the document edit page, showing the model's
 * TimestampBalanceMessage. The tree runs dialog, then table, then row, then cell, then message
 * span. Each Initialize method creates its element only while its backing field is null, so repeat
 * calls keep the first instance. Each parent assigns its own field before calling its child's
 * initializer, so the child can read that field as its ParentElement, and then adds the child to
 * its collection. InitializeElements builds the main form and both timestamp dialogs before
 * calling the after-initialization hook. The three perspective placeholder methods return null for
 * every key.
 */
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	#region Controller

	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{
		
		#region Protected Element Initialization Methods
        // Element Initialization

		public virtual void InitializeTimestampBalanceDialogContentElement()
        {
            // The null check makes this idempotent: a second call keeps the span built the first
            // time.
            if (this._spnTimestampBalanceDialogContent == null)
            {
                // ParentElement takes whatever the cell field holds right now, so that cell must
                // be built first or the span gets a null parent.
                this._spnTimestampBalanceDialogContent = new MVCViewSpan(null)
                {
                    Controller = this, 
                    Id = "spnTimestampBalanceDialogContent", 
                    CssClass = "bMessage", 
                    ParentElement = this._mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1, 
                };
                // A model message without a value leaves Text null, and then the format check
                // below is false and no attribute is written.
                this._spnTimestampBalanceDialogContent.Text = Model.TimestampBalanceMessage.HasValue ? Model.TimestampBalanceMessage : null;
                // Only format-string text carries argument values, and those are copied into an
                // HTML attribute so the page can fill the sentence in.
                if (this._spnTimestampBalanceDialogContent.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var strinFormatValueWrapper = (this._spnTimestampBalanceDialogContent.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> item in strinFormatValueWrapper.Values)
                    {
                        // Each argument becomes an object with an empty property name, and unset
                        // arguments become empty strings. For example, arguments "3" and unset
                        // give [{property:"",value:"3"},{property:"",value:""}].
                        values.Add(new {property = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized into an attribute value, not written as raw JSON into
                    // the markup.
                    this._spnTimestampBalanceDialogContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
		public virtual void InitializeTimestampBalanceDialogConfirmElement()
        {
            if (this._btnTimestampBalanceDialogConfirm == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper btnTimestampBalanceDialogConfirmValueWrapper = new StringValueWrapper("Confirm");
                // The string passed to the constructor is a dotted key for this button, separate
                // from the visible "Confirm" caption.
                this._btnTimestampBalanceDialogConfirm = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnTimestampBalanceDialogConfirm")
                {
                    Controller = this, 
                    Id = "btnTimestampBalanceDialogConfirm", 
                    CssClass = "FenlalioGOButton FenlalioGOButtonRound", 
                    ParentElement = this._mdboxTimestampBalanceDialog, 
                    HelpText = btnTimestampBalanceDialogConfirmValueWrapper, 
                    Title = btnTimestampBalanceDialogConfirmValueWrapper, 
                    Text = btnTimestampBalanceDialogConfirmValueWrapper, 
                };
                // This is the same format-argument export as the message span, applied to the
                // button caption.
                if (this._btnTimestampBalanceDialogConfirm.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var strinFormatValueWrapper = (this._btnTimestampBalanceDialogConfirm.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> item in strinFormatValueWrapper.Values)
                    {
                        values.Add(new {property = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    this._btnTimestampBalanceDialogConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
		public virtual void InitializeTimestampBalanceErrorDialogElement()
        {
            if (this._mdboxTimestampBalanceErrorDialog == null)
            {
                // The empty-string wrapper is shared by HelpText and Title, so the dialog element
                // has no hover text.
                StringValueWrapper mdboxTimestampBalanceErrorDialogValueWrapper = new StringValueWrapper(@"");
                // The dialog starts closed (AutoOpen false), so it has to be opened from script.
                // Esc does not close it, while a click on the modal overlay and the Close button
                // in the actions area do. The size is fixed at 550 by 320, with no scroll bar.
                this._mdboxTimestampBalanceErrorDialog = new MVCViewModalDialog("CommonLibrary.Documents.DocumentEdit.mdboxTimestampBalanceErrorDialogActionsAreaCloseBtn")
                {
                    Controller = this, 
                    Id = "mdboxTimestampBalanceErrorDialog", 
                    CssClass = "FenlalioModalDialogBox", 
                    HelpText = mdboxTimestampBalanceErrorDialogValueWrapper, 
                    Title = mdboxTimestampBalanceErrorDialogValueWrapper, 
                    AppendToBody = BooleanValueWrapper.TRUE, 
                    DialogTitle = new StringValueWrapper("Timestamps Required!"), 
                    ActionsAreaCloseBtnText = new StringValueWrapper("Close"), 
                    AddTitle = BooleanValueWrapper.TRUE, 
                    AddTitleCloseButton = BooleanValueWrapper.FALSE, 
                    AddActionsArea = BooleanValueWrapper.TRUE, 
                    AddActionsAreaCloseBtn = BooleanValueWrapper.TRUE, 
                    AutoOpen = BooleanValueWrapper.FALSE, 
                    ScrollBar = BooleanValueWrapper.FALSE, 
                    EscClose = BooleanValueWrapper.FALSE, 
                    ModalClose = BooleanValueWrapper.TRUE, 
                    DialogHeight = new IntValueWrapper(320), 
                    DialogWidth = new IntValueWrapper(550)
                };
                // The collection must exist before the child is added. The dialog field is already
                // set at this point, so the table's ParentElement resolves to this dialog rather
                // than null.
                this._mdboxTimestampBalanceErrorDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTableElement();
                this._mdboxTimestampBalanceErrorDialog.ChildElements.Add(this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable);
                // The inline style hides the markup until the dialog is opened.
                this._mdboxTimestampBalanceErrorDialog.Attributes["Style"] = "display:none";
                // The dialog is stored in ViewData under its own Id, so the view can render it by
                // that key.
                ViewData["mdboxTimestampBalanceErrorDialog"] = _mdboxTimestampBalanceErrorDialog;
            }
        }
		public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTableElement()
        {
            // The table is created once and becomes the dialog's only child.
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable", 
                    ParentElement = this._mdboxTimestampBalanceErrorDialog, 
                };
                // The table field is assigned before the row initializer runs, and the row reads
                // that field as its parent.
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1Element();
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable.ChildElements.Add(this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1);
            }
        }
		public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1Element()
        {
            // The table gets a single row with a single cell.
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable_trrow1", 
                    ParentElement = this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable, 
                };
                // Rows keep their cells in a dedicated cell collection, not in ChildElements.
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1cell1Element();
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1.Cells.Add(this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1);
            }
        }
		public virtual void InitializeTimestampBalanceErrorDialogTimestampBalanceErrorDialogContentTablerow1cell1Element()
        {
            // The cell carries the "bError" class, which wraps the message span.
            if (this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "mdboxTimestampBalanceErrorDialog_tblTimestampBalanceErrorDialogContentTable_trrow1_tdcell1", 
                    CssClass = "bError", 
                    ParentElement = this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1, 
                };
                // The cell field is already set when the span initializer runs, so the span's
                // ParentElement points at this cell.
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimestampBalanceErrorDialogContentElement();
                this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1.ChildElements.Add(this._spnTimestampBalanceErrorDialogContent);
            }
        }
		public virtual void InitializeTimestampBalanceErrorDialogContentElement()
        {
            // This span is separate from the spnTimestampBalanceDialogContent span. It is the one
            // placed inside the error dialog cell.
            if (this._spnTimestampBalanceErrorDialogContent == null)
            {
                this._spnTimestampBalanceErrorDialogContent = new MVCViewSpan(null)
                {
                    Controller = this, 
                    Id = "spnTimestampBalanceErrorDialogContent", 
                    CssClass = "bMessage", 
                    ParentElement = this._mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1, 
                };
                // Both spans take their text from TimestampBalanceMessage, so the two dialogs show
                // the same message.
                this._spnTimestampBalanceErrorDialogContent.Text = Model.TimestampBalanceMessage.HasValue ? Model.TimestampBalanceMessage : null;
                if (this._spnTimestampBalanceErrorDialogContent.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var strinFormatValueWrapper = (this._spnTimestampBalanceErrorDialogContent.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> item in strinFormatValueWrapper.Values)
                    {
                        // Missing argument values are written as empty strings, so the serialized
                        // list keeps one entry per argument, in order.
                        values.Add(new {property = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    this._spnTimestampBalanceErrorDialogContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
		
		/// <summary>
		/// The order is base elements, the main form, the timestamp-balance dialog, the error
		/// dialog, and then the hook. Anything in OnAfterInitializeElements can therefore rely on
		/// all three groups already existing.
		/// </summary>
		public override void InitializeElements()
		{
		    // Base elements are built first, so this class's elements are created after them.
		    base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeTimestampBalanceDialogElement();
            this.InitializeTimestampBalanceErrorDialogElement();
        
            // The hook runs last, after every element field here is populated.
            this.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Every key and element returns null here, whatever the current perspective. An override
		/// can return a per-perspective placeholder instead.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            DocumentEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return value;
        }
		
		/// <summary>
		/// The help text lookup likewise returns null for every key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            DocumentEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return helpText;
        }
		
		/// <summary>
		/// The tooltip lookup likewise returns null for every key, and overrides can supply a value
		/// per key and perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
            DocumentEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return toolTip;
        }
		
		#endregion
	}

	#endregion
}
