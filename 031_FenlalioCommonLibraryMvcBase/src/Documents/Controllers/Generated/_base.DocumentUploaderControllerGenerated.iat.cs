/*
 * Builds part of the document uploader's view element tree: the allowed-list modal dialog with its
 * Ok button and scrollable content table, the black-list dialog's Ok button and closing list
 * markup, and per-row pieces of the black list. Most Initialize methods are lazy and idempotent.
 * Each returns at once if its backing field is already set; otherwise it creates the element,
 * links it to this controller and to its parent field, and builds its children. The per-row
 * methods instead return a fresh element on every call, distinguished by the row index in their
 * Id. Parents must be built before children, because a child copies its parent field into
 * ParentElement when it is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
	{
		#region instance variables/properties

		#endregion

		#region constructors
		#endregion constructors


		#region abstract methods
		#endregion abstract methods

		#region viewbased methods

		/// <summary>
		/// Builds one black-list row's label and is not cached, so each call yields a new element.
		/// rowIdxBLRP is formatted into the Id, so row 3 gets an Id ending in "_divBLC2_3_lblBLCL"
		/// and every row's label stays distinct.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2BLCLElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode item, int rowIdxBLRP)
		{
			MVCViewLabel element1 = new MVCViewLabel();
			element1.Controller = this;
			element1.Id = String.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL", rowIdxBLRP);
			// ValueNode is a lambda, so item.Value.Extension is read when the lambda is invoked,
			// not when the label is built.
			element1.ValueNode = () => item.Value.Extension;
			element1.ParentElement = parent;
			// Text is the extension only when both the item and its Extension have a value;
			// otherwise it is null. This test uses HasValue, while the NodeId step below tests for
			// non-null and IsEnabled instead.
			element1.Text = (item.HasValue && item.Value.Extension.HasValue) ? item.Value.Extension : null;
			// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute. Each
			// format value becomes { name = "", value }, and a value without HasValue becomes an
			// empty string. For example, values "a" and an unset value serialize as
			// [{name:"",value:"a"},{name:"",value:""}].
			if(element1.Text is StringFormatValueWrapper)
			{
				List<object> valuesArray = new List<object>();
				var wrapperValue = element1.Text as StringFormatValueWrapper;
				foreach(var value in wrapperValue.Values)
				{
					valuesArray.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				element1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArray);
			}
			// For an enabled extension, the model node's NodeId is overwritten with an identifier
			// whose Name equals this label's Id. This ties the node to this particular row's
			// label, and each call replaces the previous NodeId.
			if (item.HasValue && item.Value.Extension != null && item.Value.Extension.IsEnabled)
			{
				MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Extension);
				elementIdentifier.Name = String.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL", rowIdxBLRP);
				item.Value.Extension.NodeId = elementIdentifier;
			}
			return element1;
		}

		
		
		/// <summary>
		/// Emits the closing "&lt;/li&gt;" for one black-list row. Like the label, it is rebuilt on
		/// every call and uses the row index in its Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI2Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode item, int rowIdxBLRP)
		{
			MVCViewLiteral element5 = new MVCViewLiteral();
			element5.Controller = this;
			element5.Id = String.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_litLI2", rowIdxBLRP);
			element5.ParentElement = parent;
			// A StringValueWrapper is assigned here, so the attribute block below adds
			// data-sentencevalues only if this wrapper is a StringFormatValueWrapper.
			element5.Text = (new StringValueWrapper(@"</li>"));
			if(element5.Text is StringFormatValueWrapper)
			{
				List<object> valuesArray = new List<object>();
				var wrapperValue = element5.Text as StringFormatValueWrapper;
				foreach(var value in wrapperValue.Values)
				{
					valuesArray.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				element5.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArray);
			}
			return element5;
		}

		
		/// <summary>
		/// Closes the black list's "&lt;ul&gt;" with a "&lt;/ul&gt;" literal. The black-list div
		/// field must already exist when this runs, because it is copied as ParentElement.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL2Element()
		{
			if(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 != null)
				return;
			_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = new MVCViewLiteral();
			_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Controller = this;
			_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL2";
			_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
			_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text = (new StringValueWrapper(@"</ul>"));
			if(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text is StringFormatValueWrapper)
			{
				List<object> valuesArray = new List<object>();
				var wrapperValue = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text as StringFormatValueWrapper;
				foreach(var value in wrapperValue.Values)
				{
					valuesArray.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArray);
			}
		}

		
		/// <summary>
		/// Builds the black-list dialog's Ok button, parented to _mdboxBlackListDialog. Once the
		/// field is set, later calls return without changes.
		/// </summary>
		public virtual void InitializeBlackListActionDialogModalElement()
		{
			if(_btnBlackListActionDialogModal != null)
				return;
			// The same "Ok" wrapper instance is shared by HelpText, Title and Text.
			var text = (new StringValueWrapper("Ok"));
			_btnBlackListActionDialogModal = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnBlackListActionDialogModal");
			_btnBlackListActionDialogModal.Controller = this;
			_btnBlackListActionDialogModal.Id = "btnBlackListActionDialogModal";
			_btnBlackListActionDialogModal.CssClass = @"btn btn-sm btn-main ";
			_btnBlackListActionDialogModal.ParentElement = _mdboxBlackListDialog;
			_btnBlackListActionDialogModal.HelpText = text;
			_btnBlackListActionDialogModal.Title = text;
			_btnBlackListActionDialogModal.Text = text;
			if(_btnBlackListActionDialogModal.Text is StringFormatValueWrapper)
			{
				List<object> valuesArray = new List<object>();
				var wrapperValue = _btnBlackListActionDialogModal.Text as StringFormatValueWrapper;
				foreach(var value in wrapperValue.Values)
				{
					valuesArray.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				_btnBlackListActionDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArray);
			}
			// Clicking calls the JavaScript method CloseModalDialog with
			// InsertThisLiteralAsFirstArgument set. The button closes the dialog itself, since
			// that dialog is not given an actions-area close button of its own.
			_btnBlackListActionDialogModal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {MethodName="CloseModalDialog", InsertThisLiteralAsFirstArgument=true});
		}

		
		/// <summary>
		/// Builds the allowed-list dialog: 400 wide and 300 high, titled "File Extension Allowed",
		/// with a title close button, Escape and modal close enabled, and no auto-open. Its actions
		/// area holds only the Ok button.
		/// </summary>
		public virtual void InitializeAllowedListDialogElement()
		{
			if(_mdboxAllowedListDialog != null)
				return;
			var helpText = (new StringValueWrapper(""));
			_mdboxAllowedListDialog = new MVCViewModalDialog(@"CommonLibrary.Documents.DocumentUploader.mdboxAllowedListDialog")
			{
				Controller = this, 
				Id = "mdboxAllowedListDialog", 
				CssClass = @"bModal FenlalioModalDialogBox", 
				HelpText = helpText, 
				Title = helpText, 
				DialogTitle = (new StringValueWrapper("File Extension Allowed")), 
				AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, 
				AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, 
				AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, 
				AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, 
				AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, 
				ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, 
				EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, 
				ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, 
				DialogHeight = (new IntValueWrapper(300)), 
				DialogWidth = (new IntValueWrapper(400))};
			// Each collection is created before its child initializer runs, and the child is added
			// afterwards. Because the dialog itself is guarded by its field, these collections are
			// created once and never get duplicate children.
			_mdboxAllowedListDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeAllowedListActionDialogModalElement();
			_mdboxAllowedListDialog.ActionsAreaElements.Add(_btnAllowedListActionDialogModal);
			_mdboxAllowedListDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeAllowedListDialogmodalContentTableElement();
			_mdboxAllowedListDialog.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTable);
			// The inline "display:none" keeps the dialog markup hidden until client code opens it,
			// which matches AutoOpen being false.
			_mdboxAllowedListDialog.Attributes["Style"] = @"display:none";
			// Publishing the dialog in ViewData under its Id makes it reachable by that key. This
			// happens only on the first call, because later calls return early.
			base.ViewData["mdboxAllowedListDialog"] = _mdboxAllowedListDialog;
		}

		
		
		
		/// <summary>
		/// Creates the dialog's content table at 100% width, holding a single row. The dialog field
		/// must be built first so that ParentElement is not null.
		/// </summary>
		public virtual void InitializeAllowedListDialogmodalContentTableElement()
		{
			if(_mdboxAllowedListDialogTblmodalContentTable != null)
				return;
			_mdboxAllowedListDialogTblmodalContentTable = new MVCViewTable();
			_mdboxAllowedListDialogTblmodalContentTable.Controller = this;
			_mdboxAllowedListDialogTblmodalContentTable.Id = "mdboxAllowedListDialog_tblmodalContentTable";
			_mdboxAllowedListDialogTblmodalContentTable.Width = new System.Web.UI.WebControls.Unit("100%");
			_mdboxAllowedListDialogTblmodalContentTable.ParentElement = _mdboxAllowedListDialog;
			_mdboxAllowedListDialogTblmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeAllowedListDialogmodalContentTablerow1Element();
			_mdboxAllowedListDialogTblmodalContentTable.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1);
		}

		/// <summary>
		/// Builds the table's only row. A row uses a Cells collection of type
		/// MVCViewTableCellCollection rather than ChildElements.
		/// </summary>
		public virtual void InitializeAllowedListDialogmodalContentTablerow1Element()
		{
			if(_mdboxAllowedListDialogTblmodalContentTableTrrow1 != null)
				return;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1 = new MVCViewTableRow();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1.Controller = this;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1.Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1";
			_mdboxAllowedListDialogTblmodalContentTableTrrow1.ParentElement = _mdboxAllowedListDialogTblmodalContentTable;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			InitializeAllowedListDialogmodalContentTablerow1cell1Element();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1);
		}

		
		/// <summary>
		/// Builds the row's single cell with CSS class "bInfo". It holds the allowed-list div.
		/// </summary>
		public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1Element()
		{
			if(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 != null)
				return;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.Controller = this;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1";
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.CssClass = "bInfo";
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListElement();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList);
		}

		

		/// <summary>
		/// Builds the list container. Its inline style sets a 200px height with overflow auto, so
		/// long lists scroll inside the 300-high dialog instead of growing it.
		/// </summary>
		public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListElement()
		{
			if(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList != null)
				return;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList = new MVCViewDiv();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.Controller = this;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList";
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1;
			// The style goes through AddAttributes, which is keyed by StringValueWrapper, unlike
			// the plain string-keyed Attributes used for data-sentencevalues.
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The child order is the markup order: the "<ul>" literal, then the BLRP element, then
			// the "</ul>" literal. Reordering these calls would emit rows outside the list tags.
			InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL1Element();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1);
			InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPElement();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP);
			InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL2Element();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2);
		}

		/// <summary>
		/// Opens the allowed list's "&lt;ul&gt;". It must run before the BLRP element so that the
		/// rows render inside the list.
		/// </summary>
		public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL1Element()
		{
			if(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 != null)
				return;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 = new MVCViewLiteral();
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Controller = this;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_litUL1";
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList;
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Text = (new StringValueWrapper(@"<ul>"));
			// Like the other literals, the attribute block acts only when Text is a
			// StringFormatValueWrapper.
			if(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Text is StringFormatValueWrapper)
			{
				List<object> valuesArray = new List<object>();
				var wrapperValue = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Text as StringFormatValueWrapper;
				foreach(var value in wrapperValue.Values)
				{
					valuesArray.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArray);
			}
		}

		#endregion viewbased methods

	}
}
