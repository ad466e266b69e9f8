/*
 * Lazily builds part of the document edit view's element tree: the toolbar's save, close and
 * cancel controls, the page-title row, and the content table whose first cell holds five field
 * sets. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls reuse one instance. Container methods create their Cells or ChildElements
 * collection first, call the child's initializer, then add the child field, so the added field is
 * never still null. Parents are taken from fields such as _tdMTC1TbToolBar as they stand when the
 * child is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        /// <summary>
        /// The save button's click posts by Ajax to the DocumentEdit controller's Save action and
        /// blocks the form meanwhile. It sends three URI-encoded form values: fileDescription from
        /// _txtDescription, docClassifDesc from _txtDocClassifLookupText and docClassifUI from
        /// _hdnDocClassifLookupHidden. The Element lambdas read those fields only when invoked, so
        /// those inputs need not be built before this method runs.
        /// </summary>
        public virtual void InitializeSaveDocumentElement()
		{
			if (_btnSaveDocument == null)
			{
				StringValueWrapper sentence153865 = "Save";
				_btnSaveDocument = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnSaveDocument"){ Controller = this, Id = "btnSaveDocument", CssClass = "btn btn-secondary btn-sm", ParentElement = _tdMTC1TbToolBar, HelpText = sentence153865, Title = sentence153865 , Text = sentence153865 };
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes one
				// entry with an empty Label, and its text or an empty string when unset. For
				// example, values "a" and an unset one serialize to two entries, with Text "a" and
				// Text "". The same block recurs for each titled element below.
				if (_btnSaveDocument.Text is StringFormatValueWrapper)
				{
					List<object> sv153865 = new List<object>();
					StringFormatValueWrapper st153865 = _btnSaveDocument.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in st153865.Values)
					{
						sv153865.Add(new { Label = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_btnSaveDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sv153865);
				}
				(_btnSaveDocument).OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentEdit", ActionName = "Save", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[3]{ new MVCViewArgument(){ Name = "fileDescription", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtDescription, AddEncodeUri = true } }, new MVCViewArgument(){ Name = "docClassifDesc", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtDocClassifLookupText, AddEncodeUri = true } }, new MVCViewArgument(){ Name = "docClassifUI", Value = new MVCViewFormElementArgumentValue(){ Element = () => _hdnDocClassifLookupHidden, AddEncodeUri = true } } }) });
				// The key "DocumentEdit.Save" matches the controller and action names of the
				// trigger above, so the button's service-action configuration lines up with what
				// it posts to.
				GetServiceActionConfiguration(new string[1]{"DocumentEdit.Save"}, (_btnSaveDocument));
			}
        }
        /// <summary>
        /// Close button for popup or support views. Its click calls the client-side
        /// CloseModalSupportView method, and it has no server action.
        /// </summary>
        public virtual void InitializeMTC1ToolBarClosePopUpElement()
		{
			if (_tdMTC1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper sentence153805 = "Close";
				// IsVisible is a delegate, so the condition is re-evaluated on each read rather
				// than fixed here. The button shows when Model.DisplayViewAsPopup holds true or
				// the controller is a support controller.
				_tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.tdMTC1_tbToolBar_btnClosePopUp"){ Controller = this, Id = "tdMTC1_tbToolBar_btnClosePopUp",  IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || (IsSupportController)), ParentElement = _tdMTC1TbToolBar, HelpText = sentence153805, Title = sentence153805 , Text = sentence153805 };
				if (_tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sv153805 = new List<object>();
					StringFormatValueWrapper st153805 = _tdMTC1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in st153805.Values)
					{
						sv153805.Add(new { Label = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_tdMTC1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sv153805);
				}
				(_tdMTC1TbToolBarBtnClosePopUp).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
        }
        /// <summary>
        /// The cancel link redirects to the referrer rather than to a fixed URL.
        /// </summary>
        public virtual void InitializeMTC1ToolBarBackElement()
		{
			if (_tdMTC1TbToolBarLnkBack == null)
			{
				StringValueWrapper sentence153804 = "Cancel";
				// OpenInNewWindow always yields false, so the redirect stays in the current
				// window. The Referer lambda below reads Model.PreviousContextUrl when the trigger
				// uses it, not when this link is created.
				_tdMTC1TbToolBarLnkBack = new MVCViewLink("CommonLibrary.Documents.DocumentEdit.nullCancel"){ Controller = this, Id = "tdMTC1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tdMTC1TbToolBar, HelpText = sentence153804, Title = sentence153804 , Text = sentence153804 , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sv153804 = new List<object>();
					StringFormatValueWrapper st153804 = _tdMTC1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in st153804.Values)
					{
						sv153804.Add(new { Label = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_tdMTC1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sv153804);
				}
				(_tdMTC1TbToolBarLnkBack).OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl });
			}
        }
        /// <summary>
        /// Second main-table row, holding a single cell that carries the page title.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2 == null)
			{
				_frmMainFormTblMainTableTrMTR2 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblMainTable_trMTR2", ParentElement = _frmMainFormTblMainTable } ;
				_frmMainFormTblMainTableTrMTR2.Cells = new MVCViewTableCellCollection();
				// The cell is built before it is added, so Cells receives an instance rather than
				// null.
				InitializeMainFormMainTableMTR2MTC2Element();
				(_frmMainFormTblMainTableTrMTR2.Cells).Add(_frmMainFormTblMainTableTrMTR2TdMTC2);
			}
        }
        public virtual void InitializeMainFormMainTableMTR2MTC2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2TdMTC2 == null)
			{
				_frmMainFormTblMainTableTrMTR2TdMTC2 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblMainTable_trMTR2_tdMTC2", ParentElement = _frmMainFormTblMainTableTrMTR2 } ;
				_frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The title is built before it is added to the cell's ChildElements.
				InitializeDocumentEditP2GenElement();
				(_frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements).Add(_spnDocumentEditP2Gen);
			}
        }
        /// <summary>
        /// Page title "Document Edit". Its parent is the MTR2 cell, so that cell should be built
        /// first for ParentElement to be set.
        /// </summary>
        public virtual void InitializeDocumentEditP2GenElement()
		{
            if (_spnDocumentEditP2Gen == null)
			{
				StringValueWrapper sentence153829 = "Document Edit";
				_spnDocumentEditP2Gen = new MVCViewPageTitle("CommonLibrary.Documents.DocumentEdit.spnDocumentEditP2Gen"){ Controller = this, Id = "spnDocumentEditP2Gen", ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2, HelpText = sentence153829, Title = sentence153829 , Text = sentence153829 };
				if (_spnDocumentEditP2Gen.Text is StringFormatValueWrapper)
				{
					List<object> sv153829 = new List<object>();
					StringFormatValueWrapper st153829 = _spnDocumentEditP2Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in st153829.Values)
					{
						sv153829.Add(new { Label = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_spnDocumentEditP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sv153829);
				}
			}
        }
        /// <summary>
        /// Third main-table row. It leads through cell MTC3 to the content table that holds the
        /// document field sets.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR3Element()
		{
			if (_frmMainFormTblMainTableTrMTR3 == null)
			{
				_frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblMainTable_trMTR3", ParentElement = _frmMainFormTblMainTable } ;
				_frmMainFormTblMainTableTrMTR3.Cells = new MVCViewTableCellCollection();
				InitializeMTC3Element();
				(_frmMainFormTblMainTableTrMTR3.Cells).Add(_tdMTC3);
			}
        }
        public virtual void InitializeMTC3Element()
		{
			if (_tdMTC3 == null)
			{
				_tdMTC3 = new MVCViewTableCell(null){ Controller = this, Id = "tdMTC3", ParentElement = _frmMainFormTblMainTableTrMTR3 } ;
				_tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentTableElement();
				(_tdMTC3.ChildElements).Add(_tblContentTable);
			}
        }
        public virtual void InitializeContentTableElement()
		{
			if (_tblContentTable == null)
			{
				// The content table spans the full width of its cell and currently has one row,
				// CTR1.
				_tblContentTable = new MVCViewTable(null){ Controller = this, Id = "tblContentTable", Width = new Unit("100%"), ParentElement = _tdMTC3 } ;
				_tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCTR1Element();
				(_tblContentTable.ChildElements).Add(_trCTR1);
			}
        }
        public virtual void InitializeCTR1Element()
		{
			if (_trCTR1 == null)
			{
				_trCTR1 = new MVCViewTableRow(null){ Controller = this, Id = "trCTR1", ParentElement = _tblContentTable } ;
				_trCTR1.Cells = new MVCViewTableCellCollection();
				InitializeCTC1Element();
				(_trCTR1.Cells).Add(_tdCTC1);
			}
        }
        public virtual void InitializeCTC1Element()
		{
			if (_tdCTC1 == null)
			{
				// The first content cell takes 63% of the content table's width.
				_tdCTC1 = new MVCViewTableCell(null){ Controller = this, Id = "tdCTC1", Width = new Unit("63%"), ParentElement = _trCTR1 } ;
				_tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The five field sets are each built and then added in this order: identification,
				// information, signature, usage, access settings. Reordering these pairs changes
				// their order in ChildElements.
				InitializeCTC1DocumentIdentificationFieldSetElement();
				(_tdCTC1.ChildElements).Add(_tdCTC1FdsDocumentIdentificationFieldSet);
				InitializeCTC1DocumentInformationFieldSetElement();
				(_tdCTC1.ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSet);
				InitializeCTC1DocumentSignatureFieldSetElement();
				(_tdCTC1.ChildElements).Add(_tdCTC1FdsDocumentSignatureFieldSet);
				InitializeCTC1DocumentUsageFieldSetElement();
				(_tdCTC1.ChildElements).Add(_tdCTC1FdsDocumentUsageFieldSet);
				InitializeCTC1DocAccessSettingsFieldSetElement();
				(_tdCTC1.ChildElements).Add(_tdCTC1FdsDocAccessSettingsFieldSet);
			}
        }
    }
}
