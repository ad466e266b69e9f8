/*
 * Lazily builds part of the element tree for the document display view: a disabled yes/no radio
 * group for the all-users-access flag, a settings-table row whose cell holds a label listing the
 * allowed users, and a main-table row with a toolbar of back, delete, download, edit and
 * close-popup controls. Each Initialize method builds its element only while its field is still
 * null, so repeat calls leave the existing element in place. A parent assigns its own field before
 * calling the initializers of its children, because each child reads that field as its
 * ParentElement. Some parents used here come from fields set elsewhere, such as the radio group's
 * div and the other toolbar, so those must be built first. The users block and the delete button
 * read the model through delegates, so their visibility follows the current model values.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    //This class is generated based on templates and UI designer
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        #region Content Zone
        

        #region Initialize Elements
		
		/// <summary>
		/// Builds the read-only radio group for Model.AllUsersHaveAccess. Its parent is
		/// _divDivRadioAllUsersHaveAccess, which is read as it stands when this runs, so that div
		/// should already be initialized.
		/// </summary>
		public virtual void  InitializeRadioAllUsersHaveAccessElement()
		{
		if(_rdbgRadioAllUsersHaveAccess == null)
			{
                         // One empty wrapper serves as both the help text and the title.
                         var staticStringValueWrapperItem1 = new StringValueWrapper("");

		// ValueNode is a delegate, so the group reads Model.AllUsersHaveAccess when it is
		// evaluated rather than when it is built. IsEnabled false keeps the group display-only.
		_rdbgRadioAllUsersHaveAccess =	new MVCViewRadioButtonGroup(sentenceCode:"CommonLibrary.Documents.DocumentDisplay.rdbgRadioAllUsersHaveAccessFalseText"){Controller =  this, Id = "rdbgRadioAllUsersHaveAccess", Name="rdbgRadioAllUsersHaveAccess", ValueNode = ()=>{return Model.AllUsersHaveAccess;}, IsEnabled = false, ParentElement = _divDivRadioAllUsersHaveAccess, HelpText = staticStringValueWrapperItem1, Title = staticStringValueWrapperItem1};
                // The creator turns the boolean node into two options, with the defaults "Yes" and
                // "No" and the true and false sentence codes.
                _rdbgRadioAllUsersHaveAccess.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRadioAllUsersHaveAccess, Model.AllUsersHaveAccess, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Documents.DocumentDisplay.rdbgRadioAllUsersHaveAccessTrueText", "CommonLibrary.Documents.DocumentDisplay.rdbgRadioAllUsersHaveAccessFalseText");
                // Only a non-null, enabled node gets a NodeId naming this group. A disabled or
                // missing node is left unchanged.
                if (Model.AllUsersHaveAccess != null && Model.AllUsersHaveAccess.IsEnabled)
                {
                    var navId = new MVCViewElementNodeIdentifier(Model.AllUsersHaveAccess);
                    navId.Name = "rdbgRadioAllUsersHaveAccess";
                    Model.AllUsersHaveAccess.NodeId = navId;
                }
		}
		}
		
		/// <summary>
		/// Row 2 of the access settings table holds a single cell. The row's parent is the table
		/// field, which must already exist.
		/// </summary>
		public virtual void  InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Element()
		{
		if(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2 == null)
			{
		_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2 =	new MVCViewTableRow(sentenceCode: null){Controller =  this,  Id="tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow2", ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable};
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2.Cells= new MVCViewTableCellCollection();
				// The row field is assigned above before this call, because the cell takes it as
				// its ParentElement.
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Cell1Element();
_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1);
		}
		}
		
		/// <summary>
		/// Builds the single cell of row 2, spanning three columns, which wraps the users-access
		/// block.
		/// </summary>
		public virtual void  InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Cell1Element()
		{
		if(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1 == null)
			{
		_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1 =	new MVCViewTableCell(sentenceCode: null){Controller =  this,  Id="tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow2_tdCell1", ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2, ColumnSpan = new IntValueWrapper(3)};
            _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection();
                    // The div is built before it is added, and its constructor reads this cell's
                    // field, so the cell must already be assigned.
                    InitializeDivUsersAccessStringElement();		_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ChildElements.Add(_divDivUsersAccessString);
                    _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ColumnSpan = new  IntValueWrapper(3);
		}
		}
		
		public virtual void  InitializeDivUsersAccessStringElement()
		{
		if(_divDivUsersAccessString == null)
			{
		// Visibility is re-evaluated through a delegate on each read, so the allowed-users block
		// hides whenever AllUsersHaveAccess is true. An unset AllUsersHaveAccess counts as false,
		// so the block shows.
		_divDivUsersAccessString =	new MVCViewDiv(sentenceCode: null){Controller =  this,  Id="divDivUsersAccessString", ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1, CssClass = "PaddingBottom10", IsVisible = new DelegateValueWrapper<bool?>(()=>{return !Model.AllUsersHaveAccess.Value.GetValueOrDefault();})};
            // The child collection must exist before the label initializer runs, since the label
            // is added to it right after.
            _divDivUsersAccessString.ChildElements = new MVCViewElementCollection();
                    InitializeLabelUsersAccessStringElement();		_divDivUsersAccessString.ChildElements.Add(_lblLabelUsersAccessString);
		}
		}
		
		/// <summary>
		/// The label text is Model.UsersAccessString when that has a value, and null otherwise.
		/// When the text is a StringFormatValueWrapper, its format values go to the page as JSON in
		/// data-sentencevalues. For example, values "A" and an unset value become
		/// [{ScreenCode:"",Value:"A"},{ScreenCode:"",Value:""}].
		/// </summary>
		public virtual void  InitializeLabelUsersAccessStringElement()
		{
		if(_lblLabelUsersAccessString == null)
			{
		_lblLabelUsersAccessString =	new MVCViewLabel(sentenceCode: null){Controller =  this,  Id="lblLabelUsersAccessString", CssClass = "Blue1", ParentElement = _divDivUsersAccessString, Text =  Model.UsersAccessString.HasValue? Model.UsersAccessString: null};;
                if(_lblLabelUsersAccessString.Text is StringFormatValueWrapper)
				{
				var valuesObject = new List<object>();
				var swVW = ((_lblLabelUsersAccessString.Text as StringFormatValueWrapper));
				foreach(var value in swVW.Values)
				{
				// A value without content is written as an empty string, so the JSON keeps one
				// entry for each format value.
				valuesObject.Add(new { ScreenCode = string.Empty, Value = value.HasValue? value.Value: string.Empty});
				}
				_lblLabelUsersAccessString.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesObject);
				}
		}
		}
		
		/// <summary>
		/// Row 4 of the main table holds one cell, which carries the page toolbar.
		/// </summary>
		public virtual void  InitializeMainFormMainTableMTR4Element()
		{
		if(_frmMainFormTblMainTableTrMTR4 == null)
			{
		_frmMainFormTblMainTableTrMTR4 =	new MVCViewTableRow(sentenceCode: null){Controller =  this,  Id="frmMainForm_tblMainTable_trMTR4", ParentElement = _frmMainFormTblMainTable};
                _frmMainFormTblMainTableTrMTR4.Cells= new MVCViewTableCellCollection();
				InitializeMainFormMainTableMTR4MTC4Element();
_frmMainFormTblMainTableTrMTR4.Cells.Add(_frmMainFormTblMainTableTrMTR4TdMTC4);
		}
		}
		
		public virtual void  InitializeMainFormMainTableMTR4MTC4Element()
		{
		if(_frmMainFormTblMainTableTrMTR4TdMTC4 == null)
			{
		// The cell's parent is the row field, which the row initializer assigns before calling
		// this method.
		_frmMainFormTblMainTableTrMTR4TdMTC4 =	new MVCViewTableCell(sentenceCode: null){Controller =  this,  Id="frmMainForm_tblMainTable_trMTR4_tdMTC4", ParentElement = _frmMainFormTblMainTableTrMTR4};
            _frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements = new MVCViewElementCollection();
                    InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement();		_frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
		}
		}
		
		/// <summary>
		/// Builds the toolbar placeholder and fills its left and right sides before handing it to
		/// OnPageToolBarInitialize.
		/// </summary>
		public virtual void  InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement()
		{
		if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder == null)
			{
		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder =	new MVCViewToolBarWidget<ToolBarEnum>(sentenceCode: ""){Controller =  this,  Id="frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4, CssClass = "ToolBarPlaceHolder"};;
            // Both selection values are taken from _tdMTC1TbToolBar, so that toolbar must be
            // initialized before this runs or the access throws.
            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.DefaultSelected = _tdMTC1TbToolBar.DefaultSelected;
            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.Selected = _tdMTC1TbToolBar.Selected;
            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.ReleaseName = "CommonLibrary";
            // The folder name is ignored, and the label is wrapped as it is, with no translation
            // lookup.
            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.TranslatedTextFunction = (string folderName, string folderLabel) =>
            {
                return new StringValueWrapper(folderLabel);
            };
            // The back link is the only left element. The right side gets delete, download, edit
            // and close-popup in the order they are added here.
            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                    InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement();		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack);
		            _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                    InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocumentElement();		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument);
InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDownloadDocumentElement();		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument);
InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditDocumentElement();		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument);
InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement();		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp);
		// The hook runs inside the null check, after every child has been added. It therefore runs
		// once, and overrides see the complete toolbar.
		OnPageToolBarInitialize(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);		}
		}
		
		/// <summary>
		/// Builds the delete button. It shows only when the view is not displayed as a popup, and
		/// an unset DisplayViewAsPopup counts as false, so the button shows.
		/// </summary>
		public virtual void  InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocumentElement()
		{
		if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument == null)
			{
                    // "Delete" serves as both the default text and the help text.
                    var staticStringValueWrapperItem2 = new StringValueWrapper("Delete");

		_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument =	new MVCViewButton(sentenceCode:"CommonLibrary.Documents.DocumentDisplay.btnDeleteDocument"){Controller =  this, Id="frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnDeleteDocument", ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(()=>{return !Model.DisplayViewAsPopup.Value.GetValueOrDefault();}), HelpText = staticStringValueWrapperItem2, Text = staticStringValueWrapperItem2};;
                // The JSON attribute is written only when the text is a StringFormatValueWrapper.
                // Otherwise the button has no data-sentencevalues attribute.
                if(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Text is StringFormatValueWrapper)
				{
				var valuesObject = new List<object>();
				var swVW = ((_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Text as StringFormatValueWrapper));
				foreach(var value in swVW.Values)
				{
				valuesObject.Add(new { ScreenCode = string.Empty, Value = value.HasValue? value.Value: string.Empty});
				}
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesObject);
				}
                      // A click asks for confirmation, using the translated screen code with an
                      // English default. On confirmation it posts by AJAX to the Delete action of
                      // DocumentDisplay in AREA_NAME and blocks the form while the request runs.
                      _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "DocumentDisplay", ActionName = "Delete", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, ConfirmationMessage = new TranslatorValueWrapper(){ScreenCode = "CommonLibrary.Documents.DocumentDisplay.confMsg_MainFormMainTableMTR4MTC4ToolBarPlaceHolderDeleteDocument", ScopeCode = SentenceTypeDataContract.Gui, DefaultValue = new StringValueWrapper("Are you sure you want to delete this document?")}});
// The button is passed with the key "DocumentDisplay.Delete" to GetServiceActionConfiguration
// after its click trigger has been attached.
GetServiceActionConfiguration(new[] {"DocumentDisplay.Delete"},_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument);		}
		}

		#endregion
        
        

        #endregion


    }
}
