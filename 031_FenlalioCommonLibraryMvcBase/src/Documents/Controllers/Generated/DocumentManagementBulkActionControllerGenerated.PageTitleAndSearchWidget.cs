/*
 * Builds part of a controller's view-element tree: a form table inside the main table's middle
 * cell, holding a page title row, a search widget row and further rows. Each Initialize method
 * creates its element only when the backing field is still null, sets its ParentElement to the
 * already-built parent field, then calls the initializers of its children and adds them in order.
 * Because children read the parent field when constructed, a child initializer called on its own,
 * before its parent, gets a null ParentElement. The search widget initializer first creates its
 * text boxes, lookup, buttons and links, then wires them into the widget's simple, top and bottom
 * sections, reading the same controller fields.
 */
using System;


using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
	    {
			
		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblForm.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The null check makes repeated calls no-ops, so the existing table and its children
			// are kept rather than rebuilt, and an override or earlier assignment of the field
			// skips the whole subtree.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// The table is assigned to its field before any child initializer runs, because
				// each child row takes this field as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>( ); 

				// Each initializer runs just before its Add, so the field being added has been
				// set; the Add calls fix the render order of the seven rows, from the page title
				// row down to the second separator.
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
			
		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			// Same lazy pattern as the form table: a second call leaves the existing row
			// untouched.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				// Rows keep their children in a Cells collection rather than ChildElements; the
				// cell is added to it next.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection( ); 

				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				// Cells use ChildElements, unlike rows, which is where the page title span is
				// placed.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>( ); 

				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				// HelpText, Title and the span text all resolve through the same placeholder key
				// "Title", passing the span itself where the text is resolved.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title") };
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text=InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
			
		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// Guarded the same way, so the widget row and its search widget are built at most once
			// per field lifetime.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection( ); 

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The "SingleTD" CSS class is the only difference from the page title cell besides
				// the Id and its child.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() { Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>( ); 

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Initialize child elements of _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// One empty StringValueWrapper instance is shared by the widget's HelpText and Title;
			// Title is replaced further down.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{StringValueWrapper emptyString = new StringValueWrapper( String.Empty );
				// IsVisible is a delegate, so CustomSearchMode is read each time visibility is
				// evaluated, not once here: when it is true the widget is hidden, when false it is
				// shown. The constructor argument is the same bottom-section sentence code
				// assigned again below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(()=>{ return ! Model.CustomSearchMode.Value.Value; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText =emptyString, Title =emptyString };
				// These initializers must run before the wiring that follows, since the section
				// assignments read the fields they create; called after it, the widget would hold
				// whatever those fields held at wiring time.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeFileIdElement();
				InitializeDocClassificationUIElement();
				InitializeDescriptionElement();
				InitializeNameElement();
				InitializeIsSignedElement();
				InitializeUserCodeElement();
				InitializeOwnerCodeElement();
				InitializeOwnerTypeElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode="CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode="CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				// Setting Title here overrides the shared empty wrapper given in the initializer
				// with the text "Search".
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode="CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search");

                // The simple search uses _txtAllWords2Search with the Go button, while the
                // advanced search uses the separate _txtAllWords2SearchAdvanced field in the top
                // section with the Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField=_txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton=_btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink=_lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink=_lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton=_btnSearchButton;_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// The Add order here sets the order of the eight bottom-section fields under the
				// "And also have these fields:" heading.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtFileId);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpDocClassificationUI);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgIsSigned);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerType);_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add( _txtAllWords2SearchAdvanced );}
		}

		
		/// <summary>
		/// Initialize _txtAllWords2Search.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check keeps one text box per field, so the widget initializer reuses it if
			// it already exists.
			if (_txtAllWords2Search == null)
			{StringValueWrapper emptyString = new StringValueWrapper( String.Empty );
				// ValueNode is a lambda that re-reads Model.SearchCriteria when called, whereas
				// Value captures the node once at construction. MaxLength caps input at 80
				// characters.
				_txtAllWords2Search = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText =emptyString, Title =emptyString , Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				
					// The node identifier links the model node back to this element: its Name
					// matches the text box's Id and Name, and it is stored on the node's NodeId.
					var AllWords2SearchNodeId = new MVCViewElementNodeIdentifier( Model.SearchCriteria.Value.AllWords2Search );
					AllWords2SearchNodeId.Name = "txtAllWords2Search";
					Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNodeId;

					// The label wrapper lives on the node identifier, and the associated label
					// below reuses this same instance as its Text.
					AllWords2SearchNodeId.Label = new StringValueWrapper("...all these words"); 
				
				MVCViewLabel AllWords2SearchlblAssociatedLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtAllWords2Search") { Id="AllWords2SearchLabel", Controller = this, Text = AllWords2SearchNodeId.Label};_txtAllWords2Search.AssociatedLabel = AllWords2SearchlblAssociatedLabel;
				// Registering under the element's Id makes the text box reachable through ViewData
				// by that key.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Enter in this box triggers the Go button, found by the id from GetId rather than
				// by the _btnGoButton field. This matters because the widget initializer builds
				// this text box before InitializeGoButtonElement runs.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));}
		}
    }
}
