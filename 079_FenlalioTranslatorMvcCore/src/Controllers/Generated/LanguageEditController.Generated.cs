/*
 * Builds the element tree of a language edit page on demand: three toolbar buttons and a cancel
 * link, plus a nested content tree that runs row, cell, field set, form table and then four rows.
 * Each initializer creates its element only while its backing field is null, so repeated calls
 * return without change. Every initializer copies a parent field into ParentElement at call time,
 * so the parent must be initialized first or the child gets a null parent. The content
 * initializers store their own field before calling the child initializer, which lets each child
 * pick up the new element as its parent.
 */
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
	/// <summary>
	///Inherited from TranslatorControllerBase, Provides functionalities of a Edit page 
	/// </summary>
	public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<LanguageEditModel> {
	#region ViewElementsDeclaration
	#endregion
	#region Public Methods
	#endregion
	#region ViewElementMehtod

		/// <summary>
		/// Creates the Update button, which posts the whole form to the Save action of this
		/// controller's area and controller. The label object is also used for the help text and
		/// the title.
		/// </summary>
		public virtual void InitializeUpdateButtonElement()  
		{
		var sentenceValueText = new StringValueWrapper("Update");
			if (this._btnUpdateButton == null)
			{
				this._btnUpdateButton =
					new MVCViewButton("Translator.Core.LanguageEdit.btnUpdateButton")
				{Controller = this, Id =  "btnUpdateButton",
					Text = sentenceValueText,CssClass = "btn btn-secondary btn-sm",ParentElement = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar,HelpText = sentenceValueText,Title=sentenceValueText}
				;
				// Only a format wrapper carries values: each one becomes an entry with an empty
				// fieldId, and a value without HasValue becomes an empty string. For example,
				// values "en" and an unset one give two entries whose fieldValue is "en" and "".
				if(this._btnUpdateButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper fieldSentenceValueText = this._btnUpdateButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> fieldSentenceValue in fieldSentenceValueText.Values)
					{
					sentenceValues.Add(new { fieldId = string.Empty, fieldValue = fieldSentenceValue.HasValue ? fieldSentenceValue.Value : string.Empty });
					}
					this._btnUpdateButton.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
				}
				
				// UseAjax false and BypassFormSubmit false mean a normal full form submit rather
				// than an AJAX call. BlockForm true blocks the form while the request is in
				// progress.
				this._btnUpdateButton.OnClick.Add(new				MVCViewElementPostBackTrigger()
				{

				AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false
					,ActionName = "Save",UseAjax = false,BlockForm = true});
				 
				// The key "LanguageEdit.Save" matches the trigger's ActionName, so the service
				// action settings apply to this button.
				this.GetServiceActionConfiguration( new string[]{"LanguageEdit.Save"}, this._btnUpdateButton);
			}
		}
		
		/// <summary>
		/// Same construction as the Update button, but it posts to SaveAndReturn and uses the key
		/// "LanguageEdit.SaveAndReturn". Keep the action name and the key in step if either
		/// changes.
		/// </summary>
		public virtual void InitializeUpdateAndBackButtonElement()  
		{
		var sentenceValueText = new StringValueWrapper("Update & Back");
			if (this._btnUpdateAndBackButton == null)
			{
				this._btnUpdateAndBackButton =
					new MVCViewButton("Translator.Core.LanguageEdit.btnUpdateAndBackButton")
				{Controller = this, Id =  "btnUpdateAndBackButton",
					Text = sentenceValueText,CssClass = "btn btn-secondary btn-sm",ParentElement = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar,HelpText = sentenceValueText,Title=sentenceValueText}
				;
				// Same sentence-value serialization as the Update button, using this button's own
				// text wrapper.
				if(this._btnUpdateAndBackButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper fieldSentenceValueText = this._btnUpdateAndBackButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> fieldSentenceValue in fieldSentenceValueText.Values)
					{
					sentenceValues.Add(new { fieldId = string.Empty, fieldValue = fieldSentenceValue.HasValue ? fieldSentenceValue.Value : string.Empty });
					}
					this._btnUpdateAndBackButton.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
				}
				
				this._btnUpdateAndBackButton.OnClick.Add(new				MVCViewElementPostBackTrigger()
				{

				AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false
					,ActionName = "SaveAndReturn",UseAjax = false,BlockForm = true});
				 
				// The key must match the SaveAndReturn action set on the trigger above.
				this.GetServiceActionConfiguration( new string[]{"LanguageEdit.SaveAndReturn"}, this._btnUpdateAndBackButton);
			}
		}
		
		/// <summary>
		/// Creates the Close button. It runs the client-side CloseModalSupportView method instead
		/// of posting back, so no server action is involved.
		/// </summary>
		public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarClosePopUpElement()  
		{
		var sentenceValueText = new StringValueWrapper("Close");
			if (this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
			{
				this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp =
					new MVCViewButton("Translator.Core.LanguageEdit.frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
				{Controller = this, Id =  "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(delegate
					{
						// Visibility is wrapped in a delegate, so the model is read when the
						// wrapper is evaluated rather than at initialization. Both .Value steps
						// must be non-null at that point, because this expression does not guard
						// against null.
						return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController;
					}),					Text = sentenceValueText,ParentElement = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar,HelpText = sentenceValueText,Title=sentenceValueText}
				;
				if(this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper fieldSentenceValueText = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> fieldSentenceValue in fieldSentenceValueText.Values)
					{
					sentenceValues.Add(new { fieldId = string.Empty, fieldValue = fieldSentenceValue.HasValue ? fieldSentenceValue.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
				}
				
				// The JavaScript trigger only names a client method, so a page that shows this
				// button must define CloseModalSupportView.
				this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new				MVCViewElementJavascriptMethodCallTrigger()
				{

				MethodName = "CloseModalSupportView"});
				 
			}
		}
		
		/// <summary>
		/// Creates the Cancel link, styled with the LinkBack class. The link never opens a new
		/// window, because its delegate always returns false.
		/// </summary>
		public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarBackElement()  
		{
		var sentenceValueText = new StringValueWrapper("Cancel");
			if (this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack == null)
			{
				this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack =
					new MVCViewLink("Translator.Core.LanguageEdit.nullCancel")
				{Controller = this, Id =  "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack",
					Text = sentenceValueText,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
						return false;
					}),ParentElement = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar,HelpText = sentenceValueText,CssClass="LinkBack",Title=sentenceValueText}
				;
				// Same sentence-value serialization as the buttons, applied to the link text.
				if(this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper fieldSentenceValueText = this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> fieldSentenceValue in fieldSentenceValueText.Values)
					{
					sentenceValues.Add(new { fieldId = string.Empty, fieldValue = fieldSentenceValue.HasValue ? fieldSentenceValue.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
				}
				
				// Clicking the link redirects to the URL returned by the delegate.
				// Model.PreviousContextUrl is read when the delegate runs, not when the link is
				// built, so a value set on the model after initialization is still used.
				this._frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new				MVCViewElementRedirectToRefererTrigger(){Controller=this, Referer= new Func<UrlValueWrapper>(delegate
					{
						return this.Model.PreviousContextUrl;
					})});
				 
			}
		}
		
		/// <summary>
		/// Creates the content row under the main table and gives it exactly one cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableContentRowElement()  
		{
			if (this._frmMainFormTblMainTableTrContentRow == null)
			{
				this._frmMainFormTblMainTableTrContentRow =
					new MVCViewTableRow(null)
				{Controller = this, Id =  "frmMainForm_tblMainTable_trContentRow",
					ParentElement = this._frmMainFormTblMainTable}
				// The Cells collection is created before the cell initializer runs, because the
				// Add that follows needs it. The row field is already assigned, so the cell's
				// ParentElement points at this row.
				;this._frmMainFormTblMainTableTrContentRow.Cells = new MVCViewTableCellCollection();
	InitializeMainFormMainTableContentRowCell1Element();this._frmMainFormTblMainTableTrContentRow.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1);

			}
		}
		
		/// <summary>
		/// Creates the single content cell. Its only child is the main field set.
		/// </summary>
		public virtual void InitializeMainFormMainTableContentRowCell1Element()  
		{
			if (this._frmMainFormTblMainTableTrContentRowTdCell1 == null)
			{
				this._frmMainFormTblMainTableTrContentRowTdCell1 =
					new MVCViewTableCell(null)
				{Controller = this, Id =  "frmMainForm_tblMainTable_trContentRow_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrContentRow}
				// The child collection must exist before the field set is added. The field set
				// initializer reads this cell's field as its parent, so the cell field is assigned
				// first.
				;this._frmMainFormTblMainTableTrContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	InitializeMainFormMainTableContentRowCell1MainFieldSetElement();this._frmMainFormTblMainTableTrContentRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet);

			}
		}
		
		/// <summary>
		/// Creates the field set whose help text, tooltip and legend all come from the "Title"
		/// placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetElement()  
		{
			if (this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet == null)
			{
				this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet =
					new MVCViewFieldSet(null)
				{Controller = this, Id =  "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet",
					ParentElement = this._frmMainFormTblMainTableTrContentRowTdCell1,HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")}
				// The legend is set after construction because
				// InitializePerspectivePlaceholderValue takes the field set instance itself as an
				// argument. Inside the object initializer that instance would not be available
				// yet.
				;this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.Legend = InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet);
				// The child collection is created before the nested table is initialized and
				// added.
				this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableElement();this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable);

			}
		}
		
		/// <summary>
		/// Creates the inner form table with the Form CSS class. It holds rows 0 to 3 as child
		/// elements.
		/// </summary>
		public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableElement()  
		{
			if (this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable == null)
			{
				this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable =
					new MVCViewTable(null)
				{Controller = this, Id =  "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable",
					ParentElement = this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet,CssClass="Form"}
				;this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	// The rows are added in the order 0, 1, 2, 3, which sets their order among the children. Each
	// row initializer runs just before its Add, so the field it fills is set by the time it is
	// read here. If a row field were still null, a null entry would be added.
	InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Element();this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0);
	InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Element();this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1);
	InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Element();this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2);
	InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Element();this._frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3);

			}
		}
		
	#endregion

	}
}
