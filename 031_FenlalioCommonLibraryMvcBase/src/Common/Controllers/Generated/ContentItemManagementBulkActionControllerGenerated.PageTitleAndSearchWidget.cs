/*
 * Builds, on demand, the form table in the middle cell of the main table: a page title row, a
 * search widget row, and separator, title, search-text and grid rows. Each Initialize method
 * creates its element only while its backing field is null. It then sets the controller, id, CSS
 * class and parent, runs the initializers of its children and adds the resulting fields to its
 * ChildElements or Cells collection. The search widget gathers text boxes, buttons and links made
 * by other initializers of the class into its simple and advanced search sections. The all-words
 * text box is bound to the model's search criteria.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;


	public abstract partial class ContentItemManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
	{
	
		/// <summary>
		/// Expects _tblMainTableTrRowMiddleTdCell1 to be set before the call, because its current
		/// value is stored as ParentElement and this method does not initialize it. The seven rows
		/// land in ChildElements in the order they are added here: page title, widget, separator 1,
		/// title, search text, grid, separator 2.
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormElement()
		{
		
			// The null guard makes the method idempotent: a second call returns at once, so rows
			// are never built twice or added twice to ChildElements.
			if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
				this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
				this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer runs before its Add so the child field is non-null when
				// added. Its ParentElement can point back here because the form field was already
				// assigned above.
				this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		/// <summary>
		/// Builds a row with a single cell that holds the page title span.
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
				// Called from the form initializer after the form field is assigned, so the parent
				// is non-null on that path.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Same pattern one level down: the cell gets an element collection, and the title span
		/// becomes its only child.
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		/// <summary>
		/// Builds the title span. Its help text, tooltip and text all come from the perspective
		/// placeholder helpers keyed by the same name, "Title".
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
				// The span itself is passed to the value helper along with the key, so the helper
				// can work with the target element while producing the text.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		/// <summary>
		/// Builds the widget row. Like the title row, it holds one cell, and the search widget sits
		/// inside that cell.
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual  void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				// "SingleTD" is the CSS class given to the one cell of this row.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Builds the search widget and wires it to the elements its simple and advanced sections
		/// use.
		/// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
		
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper instance is shared as the default HelpText and Title. Title is
				// replaced by the fixed caption further down.
				var defaultValue = new StringValueWrapper(string.Empty);
				// The constructor receives the same sentence code that is later assigned to
				// BottomSectionTitleSentenceCode.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// Visibility is a delegate read at evaluation time, not at build time. The widget
				// shows when CustomSearchMode is false and hides when it is true. The nullable is
				// unwrapped with .Value, so CustomSearchMode must hold a value whenever visibility
				// is read.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = defaultValue;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = defaultValue;
				// These initializers must run before the assignments below, because those read the
				// fields they create (_txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and
				// the rest). If the order were changed, the widget would be handed nulls.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeNameElement();
				this.InitializeDescriptionElement();
				this.InitializeCodeElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();
				// The three sentence codes share the widget's full path as a prefix. The bottom
				// and top section codes add a "BottomSection" or "TopSection" suffix.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Overwrites the empty default Title set earlier with a fixed caption.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Content Items");
				// The simple search is made of the all-words box and the Go button. Advanced
				// search uses the separate search button, and the two links toggle advanced mode
				// and collapse its fields.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
				// The bottom section lists name, description and code, in that order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCode);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words box, which is separate from
				// the simple search box.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Builds the simple-search text box and binds it to the AllWords2Search node of the
		/// model's search criteria. It also registers the box in ViewData.
		/// </summary>
		public virtual  void InitializeAllWords2SearchElement()
		{
		
			if(this._txtAllWords2Search == null)
			{
				var defaultValue = new StringValueWrapper(string.Empty);
				this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Common.ContentItemManagementBulkAction.txtAllWords2Search");
				this._txtAllWords2Search.Controller = this;
				this._txtAllWords2Search.Id = "txtAllWords2Search";
				this._txtAllWords2Search.Name = "txtAllWords2Search";
				// ValueNode is a lambda, so it reads the model node again each time it runs.
				// Value, by contrast, is assigned from the node once, at build time.
				this._txtAllWords2Search.ValueNode =  () => this.Model.SearchCriteria.Value.AllWords2Search;
				this._txtAllWords2Search.HelpText = defaultValue;
				this._txtAllWords2Search.Title = defaultValue;
				this._txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// Input to the box is capped at 80 characters.
				this._txtAllWords2Search.MaxLength = 80;
				// The identifier wraps the model node and is then stored back as that node's
				// NodeId, linking the node and the text box name "txtAllWords2Search" in both
				// directions.
				var indexedIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				indexedIdentifier.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = indexedIdentifier;
				indexedIdentifier.Label = new StringValueWrapper("...all these words"); 
				// The label's Text is the same wrapper object as indexedIdentifier.Label, so both
				// show "...all these words".
				var associatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = indexedIdentifier.Label };
				this._txtAllWords2Search.AssociatedLabel = associatedLabel;
				// The ViewData key equals the element's Id and Name, so the element can be found
				// by that id.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search; 
				// Pressing Enter in the box fires a trigger aimed at the id that GetId returns for
				// "btnGoButton", which is also the name of the button used as the widget's simple
				// search button.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
	}
}
