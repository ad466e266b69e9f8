/*
 * Lazily builds one branch of the bulk-action page's view element tree. The branch is a form table
 * inside the main table's middle cell, holding a page title, a search widget and further rows.
 * Every initializer creates its element only while the backing field is still null, wires
 * Controller, Id and ParentElement, then calls the initializers of its children and adds the
 * resulting fields to ChildElements or Cells. A parent field is assigned before its children are
 * built, so a child's ParentElement is never read from an empty field when the chain starts at the
 * top. The search widget initializer builds its text boxes, buttons and links first and only then
 * plugs those fields into the widget's slots.
 */
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{					
		/// <summary>
		/// Creates the form table under the middle cell and its seven rows; because of the null
		/// guard, calling it again neither rebuilds the table nor adds the rows a second time.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass="Form", ParentElement = this._tblMainTableTrRowMiddleTdCell1};

				// The collection has to exist before the Add calls below, which would otherwise
				// have nothing to add to.
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				// Each initializer is paired with the Add that follows it, and the pairs fix the
				// row order: page title, widget, separator 1, title, search friendly text, grid,
				// separator 2. If a row field was already built, its guard skips creation and that
				// existing instance is the one added.
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		/// <summary>
		/// Rows keep their cells in Cells rather than ChildElements; this row holds a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};

				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
		
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				// This cell has no CssClass, unlike the widget row's cell, which is marked
				// SingleTD.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				// HelpText and Title come from the perspective placeholder helpers under the key
				// "Title", and the span's own field is passed as the element.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass="PageTitle", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")};

				// The span already exists at this point, so the helper can be given the element
				// whose Text it fills.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

				InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// Built the same way as the page title row, with a single cell holding the search
				// widget.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
		
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass="SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Builds the search widget, then its fields, then fills the widget's slots from those
		/// fields; moving the initializer calls below the assignments would leave the slots null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One wrapper is shared by HelpText and Title here; Title is replaced further
				// down.
				StringValueWrapper emptyString =  new StringValueWrapper("");

				// IsVisible is a delegate, so CustomSearchMode is read each time visibility is
				// asked for, not once at build time. The widget shows only while custom search
				// mode is false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = emptyString, Title = emptyString};
		
				// These calls fill _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the
				// other fields that the assignments below read.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeCodeElement();
				InitializeStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				
				// Replaces the empty title set in the constructor block.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Horizontal Languages");
				
				// The simple search pairs the all-words box with the Go button. The advanced
				// search uses the Search button, with the advanced all-words box on top and name,
				// code and state below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				
				// Fields go into the bottom section in this order: name, code, state.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCode);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}		
		/// <summary>
		/// Creates the simple-search text box bound to SearchCriteria.AllWords2Search, along with
		/// its label, and registers it for the view.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if (this._txtAllWords2Search == null)
			{
				StringValueWrapper emptyString =  new StringValueWrapper("");

				// ValueNode is a lambda that re-reads the criteria node when called, while Value
				// holds the node found at build time. Input is limited to 80 characters.
				this._txtAllWords2Search = new MVCViewTextBox("Translator.Core.HorizontalLanguageManagementBulkAction.txtAllWords2Search") {Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = emptyString, Title = emptyString, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
				// The identifier carries the field name and the label text used for this node.
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search){ Name = "txtAllWords2Search", Label = new StringValueWrapper("...all these words")};
				// Attaching the identifier to the model node links the node back to this element's
				// name and label.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
				// The label shares the same Label wrapper as the identifier, so both show one
				// text.
				MVCViewLabel label = new MVCViewLabel("Translator.Core.HorizontalLanguageManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = nodeId.Label};
				
				this._txtAllWords2Search.AssociatedLabel = label;
		
				// Stored under its Name so the view can fetch the element from ViewData.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box fires the element whose id GetId gives for
				// btnGoButton. The trigger holds an id rather than the button field, so it does
				// not depend on the button having been initialized yet.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
	}
}
