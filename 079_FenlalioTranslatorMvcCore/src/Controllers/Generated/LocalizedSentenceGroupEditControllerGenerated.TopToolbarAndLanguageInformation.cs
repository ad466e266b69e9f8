/*
 * Builds the view elements for the edit screen's top toolbar (save, close and cancel), its
 * page-title row and its language-information row, which holds a field set and a table. Every
 * initializer creates its element only once, because it returns early if its field is already set.
 * Each element gets the controller, an id, a localization code and its parent field. A container
 * creates its child collection, calls the child's initializer and then appends the child's field.
 * Since each child copies its parent's field as it is built, a parent field must be assigned
 * before its child initializer runs. Click behaviour is attached as trigger objects on each
 * control.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.Translator.Mvc.Core.Controllers;

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts;
	
	public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupEditModel>
	{
		// Members for element : btnTopSaveAndBack
		///<summary> Implementation of button btnTopSaveAndBack </summary>
		public virtual void InitializeTopSaveAndBackElement() { 
			// An already-built button is kept, so repeated calls do not replace the instance or
			// add a second click trigger.
			if (_btnTopSaveAndBack != null) { return; }
		
			// One wrapper instance serves as help text, tooltip title and visible text, so all
			// three show the same string.
			StringValueWrapper helpText_5217 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save"); 
		
			// ParentElement takes the toolbar field's value at this moment. If the toolbar
			// initializer has not run yet, the button records null as its parent.
			_btnTopSaveAndBack = new MVCViewButton("Translator.Core.LocalizedSentenceGroupEdit.btnTopSaveAndBack") {
				Controller = this,
				Id = "btnTopSaveAndBack",
				CssClass = @"btn btn-sm btn-main",
				ParentElement = _trTopButtonRowTdCell1TbToolBar,
				HelpText = helpText_5217,
				Title = helpText_5217,
				Text = helpText_5217
			};

			// The sentence-values attribute is emitted only when the text is a
			// StringFormatValueWrapper. For a plain wrapper like the one above, the cast yields
			// null and the block is skipped.
			var _btnTopSaveAndBackTextSentenceValues = _btnTopSaveAndBack.Text as StringFormatValueWrapper;
			if (_btnTopSaveAndBackTextSentenceValues != null)
			{
				// Each format value becomes an object with its Value and an empty ResolvedValue.
				// For example, values "abc" and a value with no HasValue serialize as
				// [{Value:"abc",ResolvedValue:""},{Value:"",ResolvedValue:""}].
				var unresolvedValues = new List<dynamic>();
				foreach (var item in _btnTopSaveAndBackTextSentenceValues.Values)
					unresolvedValues.Add(new { Value = item.HasValue ? item.Value : string.Empty, ResolvedValue = string.Empty });

				// The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can sit
				// inside an HTML attribute on the button.
				_btnTopSaveAndBack.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(unresolvedValues));
			}

			// Clicking posts the form through AJAX to the SaveAndReturn action of this controller
			// and area, and the form is blocked while the request runs.
			_btnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
			// Updating service configuration for button
			GetServiceActionConfiguration(new []{"LocalizedSentenceGroupEdit.SaveAndReturn"}, _btnTopSaveAndBack)   ;
			
		}
		// End of members for element : btnTopSaveAndBack

		// Members for element : trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp
		///<summary> Implementation of button trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement() { 
			// Returns early so the close button and its single JavaScript trigger are created only
			// once.
			if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp != null) { return; }
		
			// The same "Close" wrapper supplies the help text, title and text.
			StringValueWrapper helpText_5218 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close"); 
		
			// The button has no CssClass, unlike the save button. Visibility is a delegate, so it
			// is evaluated each time it is read, using the current Model and controller state.
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Translator.Core.LocalizedSentenceGroupEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") {
				Controller = this,
				Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
				ParentElement = _trTopButtonRowTdCell1TbToolBar,
				HelpText = helpText_5218,
				Title = helpText_5218,
				Text = helpText_5218
			};

			// Same conditional sentence-values handling as the save button. Here the attribute is
			// set through the indexer rather than Add.
			var _trTopButtonRowTdCell1TbToolBarBtnClosePopUpTextSentenceValues = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
			if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUpTextSentenceValues != null)
			{
				var unresolvedValues = new List<dynamic>();
				foreach (var item in _trTopButtonRowTdCell1TbToolBarBtnClosePopUpTextSentenceValues.Values)
					unresolvedValues.Add(new { ResolvedValue = string.Empty, Value = item.HasValue ? item.Value : string.Empty });

				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(unresolvedValues);
			}

			// Clicking runs the client-side CloseModalSupportView function instead of posting back
			// to the server.
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
			
		}
		// End of members for element : trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp

		// Members for element : trTopButtonRow_tdCell1_tbToolBar_lnkBack
		///<summary> Implementation of link trTopButtonRow_tdCell1_tbToolBar_lnkBack </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarBackElement() { 
			// Returns early so the link and its redirect trigger are built only once.
			if (_trTopButtonRowTdCell1TbToolBarLnkBack != null) { return; }
		
			StringValueWrapper helpText_5219 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"); 
		
			// The element is a link, not a button. Its text, title and help text are all "Cancel".
			_trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Translator.Core.LocalizedSentenceGroupEdit.nullCancel") {
				Controller = this,
				Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
				CssClass = @"LinkBack",
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				ParentElement = _trTopButtonRowTdCell1TbToolBar,
				HelpText = helpText_5219,
				Title = helpText_5219,
				Text = helpText_5219
			};

			// Only a StringFormatValueWrapper text produces the data-sentencevalues attribute.
			// Each value with no content contributes an empty string.
			var _trTopButtonRowTdCell1TbToolBarLnkBackTextSentenceValues = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
			if (_trTopButtonRowTdCell1TbToolBarLnkBackTextSentenceValues != null)
			{
				var unresolvedValues = new List<dynamic>();
				foreach (var item in _trTopButtonRowTdCell1TbToolBarLnkBackTextSentenceValues.Values)
					unresolvedValues.Add(new { ResolvedValue = string.Empty, Value = item.HasValue ? item.Value : string.Empty });

				_trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(unresolvedValues);
			}

			// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger uses
			// it, not when the link is built.
			_trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
			
		}
		// End of members for element : trTopButtonRow_tdCell1_tbToolBar_lnkBack
		
		// Members for element : trPageTitleRow
		///<summary> Implementation of element trPageTitleRow (MVCViewTableRow) </summary>
		public virtual void InitializePageTitleRowElement() { 
			// Returns early if the row exists, which also skips re-adding its cell.
			if (_trPageTitleRow != null) { return; }
		
			// The row is assigned to its field before its cell is initialized, so the cell's
			// ParentElement points to this row rather than null.
			_trPageTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
				Controller = this,
				Id = "trPageTitleRow",
				ParentElement = _frmMainFormTblMain
			};

			// The cell collection must exist before the Add call below, or that call would have no
			// collection to append to.
			_trPageTitleRow.Cells = new MVCViewTableCellCollection();							

    		// The call builds the title cell, or leaves it unchanged if it was built earlier. The
    		// line after it appends whatever the field then holds.
    		InitializePageTitleRowPageTitleCellElement();
    		_trPageTitleRow.Cells.Add(_trPageTitleRowTdPageTitleCell);
		}
		// End of members for element : trPageTitleRow
		
		// Members for element : trPageTitleRow_tdPageTitleCell
		///<summary> Implementation of element trPageTitleRow_tdPageTitleCell (MVCViewTableCell) </summary>
		public virtual void InitializePageTitleRowPageTitleCellElement() { 
			// A cell built earlier is kept, so calling this again does not rebuild its child span.
			if (_trPageTitleRowTdPageTitleCell != null) { return; }
		
			_trPageTitleRowTdPageTitleCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
				Controller = this,
				Id = "trPageTitleRow_tdPageTitleCell",
				ParentElement = _trPageTitleRow
			};

			// The child collection is created before the span initializer so the span can be
			// appended right after it is built.
			_trPageTitleRowTdPageTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();							

    		InitializeLocalizedSentenceGroupEditP2GenElement();
    		_trPageTitleRowTdPageTitleCell.ChildElements.Add(_spnLocalizedSentenceGroupEditP2Gen);
		}
		// End of members for element : trPageTitleRow_tdPageTitleCell
		
		// Members for element : spnLocalizedSentenceGroupEditP2Gen
		///<summary> Implementation of item PageTitle spnLocalizedSentenceGroupEditP2Gen </summary>
		public virtual void InitializeLocalizedSentenceGroupEditP2GenElement() { 
			// Returns early so the title span is created once.
			if (_spnLocalizedSentenceGroupEditP2Gen != null) { return; }
		
			StringValueWrapper helpText_5220 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Localized Sentence Group Edit"); 
		
			// The page-title element's text, title and help text all come from one "Localized
			// Sentence Group Edit" wrapper.
			_spnLocalizedSentenceGroupEditP2Gen = new MVCViewPageTitle("Translator.Core.LocalizedSentenceGroupEdit.spnLocalizedSentenceGroupEditP2Gen") {
				Controller = this,
				Id = "spnLocalizedSentenceGroupEditP2Gen",
				ParentElement = _trPageTitleRowTdPageTitleCell,
				HelpText = helpText_5220,
				Title = helpText_5220,
				Text = helpText_5220
			};

			// As with the buttons, sentence values are written only for a StringFormatValueWrapper
			// text, with ResolvedValue left empty.
			var _spnLocalizedSentenceGroupEditP2GenTextSentenceValues = _spnLocalizedSentenceGroupEditP2Gen.Text as StringFormatValueWrapper;
			if (_spnLocalizedSentenceGroupEditP2GenTextSentenceValues != null)
			{
				var unresolvedValues = new List<dynamic>();
				foreach (var item in _spnLocalizedSentenceGroupEditP2GenTextSentenceValues.Values)
					unresolvedValues.Add(new { ResolvedValue = string.Empty, Value = item.HasValue ? item.Value : string.Empty });

				_spnLocalizedSentenceGroupEditP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(unresolvedValues);
			}

		}
		// End of members for element : spnLocalizedSentenceGroupEditP2Gen
			
		// Members for element : trLanguageInformationRow
		///<summary> Implementation of element trLanguageInformationRow (MVCViewTableRow) </summary>
		public virtual void InitializeLanguageInformationRowElement() { 
			// Returns early if the language row already exists.
			if (_trLanguageInformationRow != null) { return; }
		
			// The row's parent is the main form table field. The row is assigned before its cell
			// initializer runs so the cell can reference it.
			_trLanguageInformationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
				Controller = this,
				Id = "trLanguageInformationRow",
				ParentElement = _frmMainFormTblMain
			};

			// The cell collection is created before the single cell is initialized and appended.
			_trLanguageInformationRow.Cells = new MVCViewTableCellCollection();							

    		InitializeLanguageInformationRowCell1Element();
    		_trLanguageInformationRow.Cells.Add(_trLanguageInformationRowTdCell1);
		}
		// End of members for element : trLanguageInformationRow
		
		// Members for element : trLanguageInformationRow_tdCell1
		///<summary> Implementation of element trLanguageInformationRow_tdCell1 (MVCViewTableCell) </summary>
		public virtual void InitializeLanguageInformationRowCell1Element() { 
			// Returns early so the cell and its field set are built once.
			if (_trLanguageInformationRowTdCell1 != null) { return; }
		
			_trLanguageInformationRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
				Controller = this,
				Id = "trLanguageInformationRow_tdCell1",
				ParentElement = _trLanguageInformationRow
			};

			// The child collection must exist before the field set is appended below.
			_trLanguageInformationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();							

    		InitializeLanguageInformationAreaP2GenElement();
    		_trLanguageInformationRowTdCell1.ChildElements.Add(_fdsLanguageInformationAreaP2Gen);
		}
		// End of members for element : trLanguageInformationRow_tdCell1
		
		// Members for element : fdsLanguageInformationAreaP2Gen
		///<summary> Implementation of element fdsLanguageInformationAreaP2Gen (MVCViewFieldSet) </summary>
		public virtual void InitializeLanguageInformationAreaP2GenElement() { 
			// Returns early so the field set and its inner table are built once.
			if (_fdsLanguageInformationAreaP2Gen != null) { return; }
		
			// One "Language Information" wrapper supplies the help text, title and fieldset
			// legend.
			StringValueWrapper helpText_5221 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Language Information"); 
		
			// Unlike the other elements, this field set also carries an explicit SentenceCode for
			// its help text, formed from its localization code plus ".ScreenElementHelpText".
			_fdsLanguageInformationAreaP2Gen = new MVCViewFieldSet("Translator.Core.LocalizedSentenceGroupEdit.fdsLanguageInformationAreaP2Gen") {
				Controller = this,
				Id = "fdsLanguageInformationAreaP2Gen",
				ParentElement = _trLanguageInformationRowTdCell1,
				HelpText = helpText_5221,
				Title = helpText_5221,
				Legend = helpText_5221,
				SentenceCode = "Translator.Core.LocalizedSentenceGroupEdit.fdsLanguageInformationAreaP2Gen.ScreenElementHelpText"
			};

			// The field set's children are created here and hold only the information table.
			_fdsLanguageInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();							

    		InitializeLanguageInformationAreaP2GenLanguageInformationElement();
    		_fdsLanguageInformationAreaP2Gen.ChildElements.Add(_fdsLanguageInformationAreaP2GenTblLanguageInformation);



		}
		// End of members for element : fdsLanguageInformationAreaP2Gen
							
		// Members for element : fdsLanguageInformationAreaP2Gen_tblLanguageInformation
		///<summary> Implementation of element fdsLanguageInformationAreaP2Gen_tblLanguageInformation (MVCViewTable) </summary>
		public virtual void InitializeLanguageInformationAreaP2GenLanguageInformationElement() { 
			// Returns early so the table and its two rows are created once.
			if (_fdsLanguageInformationAreaP2GenTblLanguageInformation != null) { return; }
		
			// The table is assigned before its row initializers run so those rows can take it as
			// their parent.
			_fdsLanguageInformationAreaP2GenTblLanguageInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
				Controller = this,
				Id = "fdsLanguageInformationAreaP2Gen_tblLanguageInformation",
				CssClass = @"Form",
				ParentElement = _fdsLanguageInformationAreaP2Gen
			};

			// The row collection is created before any row is appended.
			_fdsLanguageInformationAreaP2GenTblLanguageInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();							

    		// The language-name row is appended before the language-code row, so it comes first in
    		// the table's ChildElements order.
    		InitializeLanguageInformationAreaP2GenLanguageInformationLanguageNameRowElement();
    		_fdsLanguageInformationAreaP2GenTblLanguageInformation.ChildElements.Add(_fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRow);
    		InitializeLanguageInformationAreaP2GenLanguageInformationLanguageCodeRowElement();
    		_fdsLanguageInformationAreaP2GenTblLanguageInformation.ChildElements.Add(_fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRow);
		}
		// End of members for element : fdsLanguageInformationAreaP2Gen_tblLanguageInformation
	}
}
