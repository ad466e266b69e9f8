/*
 * Builds parts of the message edit page on first use: the hidden form fields, the row holding the
 * signer include, and the bottom toolbar, each stored in a controller field. Every Initialize
 * method returns at once if its field is already set, so calling it again reuses the same element.
 * Children get their parent by reading the parent's field, so the parent must be set first. Here
 * the row and cell methods assign themselves before building their children, and the hidden fields
 * read the hidden-fields cell, which must already exist or ParentElement stays null.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	public abstract partial class MessageEditControllerGenerated: AlneDexMVCControllerBase<MessageEditModel>
	{
		public virtual void InitializeSignatureOutputElement()
		{
			// The null check makes this idempotent: a second call keeps the first element and does
			// not re-register the node identifier.
			if(_hdnSignatureOutput == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewHidden(null) { 
					Controller = this,
					Id = "hdnSignatureOutput",
					Name = "hdnSignatureOutput",
					ValueNode = () => Model.SerializedObjectSignatureContent,
					ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell,
					Value = Model.SerializedObjectSignatureContent
				};
				_controller._hdnSignatureOutput = _element;
				
				// Only an enabled, non-null model node is tagged with an identifier named after
				// the field, which links the node back to "hdnSignatureOutput". A disabled node
				// keeps whatever NodeId it already had.
				if(!ReferenceEquals(Model.SerializedObjectSignatureContent, null) && Model.SerializedObjectSignatureContent.IsEnabled)
				{
					var elementNodeId = new MVCViewElementNodeIdentifier(Model.SerializedObjectSignatureContent);
					elementNodeId.Name = "hdnSignatureOutput";
					Model.SerializedObjectSignatureContent.NodeId = elementNodeId;
				}
			}
		}
		
		public virtual void InitializeSignAndSendActionElement()
		{
			if(_hdnSignAndSendAction == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewHidden(null) { 
					Controller = this,
					Id = "hdnSignAndSendAction",
					Name = "hdnSignAndSendAction",
					ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell
				};
				_controller._hdnSignAndSendAction = _element;
				// This is a postback trigger to SignAndSend over Ajax. BlockForm is true and
				// BypassFormSubmit is false. Area and controller come from the AreaName and
				// ControllerName properties, whereas the two call triggers below use AREA_NAME and
				// the literal "MessageEdit".
				_hdnSignAndSendAction.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SignAndSend", UseAjax = true, BlockForm = true });
				// The element is passed together with its service action key,
				// "MessageEdit.SignAndSend".
				GetServiceActionConfiguration(new[] { "MessageEdit.SignAndSend"}, _hdnSignAndSendAction);
			}
		}
		
		public virtual void InitializeCallCheckImportFileElement()
		{
			if(_hdnCallCheckImportFile == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewHidden(null) { 
					Controller = this,
					Id = "hdnCallCheckImportFile",
					Name = "hdnCallCheckImportFile",
					ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell
				};
				_controller._hdnCallCheckImportFile = _element;
				// This is a GET call to CheckImportFile with BlockForm false, so the form is not
				// blocked while the check runs. ImportFile below sets BlockForm to true.
				_hdnCallCheckImportFile.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "MessageEdit", ActionName = "CheckImportFile", UseAjax = true, BlockForm = false, Method = HttpVerbs.Get});
				GetServiceActionConfiguration(new[] { "MessageEdit.CheckImportFile"}, _hdnCallCheckImportFile);
			}
		}
		
		public virtual void InitializeCallImportFileElement()
		{
			if(_hdnCallImportFile == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewHidden(null) { 
					Controller = this,
					Id = "hdnCallImportFile",
					Name = "hdnCallImportFile",
					ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell
				};
				_controller._hdnCallImportFile = _element;
				_hdnCallImportFile.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "MessageEdit", ActionName = "ImportFile", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
				GetServiceActionConfiguration(new[] { "MessageEdit.ImportFile"}, _hdnCallImportFile);
			}
		}
		
		public virtual void InitializeImportFileIDElement()
		{
			if(_hdnImportFileID == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewHidden(null) { 
					Controller = this,
					Id = "hdnImportFileID",
					Name = "hdnImportFileID",
					ValueNode = () => Model.ImportFileID,
					ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell,
					Value = Model.ImportFileID
				};
				_controller._hdnImportFileID = _element;
				
				// This applies the same rule as the signature field: only an enabled ImportFileID
				// node gets an identifier named "hdnImportFileID".
				if(!ReferenceEquals(Model.ImportFileID, null) && Model.ImportFileID.IsEnabled)
				{
					var elementNodeId = new MVCViewElementNodeIdentifier(Model.ImportFileID);
					elementNodeId.Name = "hdnImportFileID";
					Model.ImportFileID.NodeId = elementNodeId;
				}
			}
		}
		
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if(_frmMainFormTblMainTableTrRow4 == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewTableRow(null) {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CanSignAndSend.Value.Value),
					ParentElement = _frmMainFormTblMainTable
				};
				// The row is stored before its cell is built, because the cell sets its
				// ParentElement from this field.
				_controller._frmMainFormTblMainTableTrRow4 = _element;
				_frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				// The cell is added only after its own initializer has filled in its child
				// elements.
				InitializeMainFormMainTableRow4Cell1Element();
				_frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow4TdCell1 == null) {
				// This assigns the field directly instead of through the _controller local, which
				// has the same effect.
				_frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow4
				};
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSignerElement();
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_incSigner);
			}
		}
		
		public virtual void InitializeSignerElement()
		{
			if(_incSigner == null) {
				// This renders the document uploader controller with its own
				// DocumentUploaderModel, created from this page's MessageEditModel, under the
				// "MainForm" render element id.
				_incSigner = new MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, MessageEditModel>("") { 
					Controller = this,
					Id = "incSigner",
					Name = "incSigner",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
					RenderElementId = "MainForm"
				};
				// The creator receives the controller's Model instance as it is when this runs.
				_incSigner.ModelCreator = new MessageEditSignerModelCreator(Model);
			}
		}
		
		public virtual void InitializeMButtonsElement()
		{
			if(_trMButtons == null) {
				// The buttons row hangs from the same main table as the other rows, and its single
				// cell holds the toolbar.
				_trMButtons = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trMButtons",
					ParentElement = _frmMainFormTblMainTable
				};
				_trMButtons.Cells = new MVCViewTableCellCollection();
				InitializeMButtonsCell1Element();
				_trMButtons.Cells.Add(_trMButtonsTdCell1);
			}
		}
		
		public virtual void InitializeMButtonsCell1Element()
		{
			if(_trMButtonsTdCell1 == null) {
				_trMButtonsTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trMButtons_tdCell1",
					ParentElement = _trMButtons
				};
				_trMButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMButtonsCell1ToolBarPlaceHolderElement();
				_trMButtonsTdCell1.ChildElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolder);
			}
		}
		
		public virtual void InitializeMButtonsCell1ToolBarPlaceHolderElement()
		{
			if(_trMButtonsTdCell1TbToolBarPlaceHolder == null) {
				MessageEditControllerGenerated _controller = this;
				var _element = new MVCViewToolBarWidget<ToolBarEnum>("") { 
					Controller = this,
					Id = "trMButtons_tdCell1_tbToolBarPlaceHolder",
					DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
					CssClass = @"ToolBarPlaceHolder",
					ParentElement = _trMButtonsTdCell1,
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
				};
				_controller._trMButtonsTdCell1TbToolBarPlaceHolder = _element;
				// The back link is the only left-side element.
				_trMButtonsTdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeMButtonsCell1ToolBarPlaceHolderBackElement();
				_trMButtonsTdCell1TbToolBarPlaceHolder.LeftElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolderLnkBack);
				// The right-side buttons appear in the order they are added: save draft, send,
				// sign and send, then close popup.
				_trMButtonsTdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeMButtonsCell1ToolBarPlaceHolderSaveDraftElement();
				_trMButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft);
				InitializeMButtonsCell1ToolBarPlaceHolderSendElement();
				_trMButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolderBtnSend);
				InitializeMButtonsCell1ToolBarPlaceHolderSignAndSendElement();
				_trMButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend);
				InitializeMButtonsCell1ToolBarPlaceHolderClosePopUpElement();
				_trMButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs last, so it sees the toolbar with every left and right element
				// already in place.
				OnPageToolBarInitialize(_trMButtonsTdCell1TbToolBarPlaceHolder);
			}
		}
		
	}
}
