/*
 * Builds the part of the language bulk-action page's form table that holds the page title and the
 * language search widget, keeping each view element in a controller field. Each Initialize method
 * checks its field for null, creates the element with its id, CSS class and parent, then calls the
 * initializers for its children and adds their fields to its child or cell collection. The call
 * chain therefore runs from the form table down to single spans and text boxes. Because every step
 * sits behind a null check, an element is built only while its field is still null, and a child
 * created earlier is reused rather than rebuilt. The search widget step first creates its text
 * boxes, buttons and links, and only then wires them into the widget's simple, top and bottom
 * sections.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;

    public abstract partial class LanguageManagementBulkActionControllerGenerated : global::Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
    {




        /// <summary>
        /// Fills the form table with seven rows in a fixed order: page title, search widget, first
        /// separator, title row, search text, grid and second separator. The order of the Add calls
        /// below is the order of the collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {

                // The enclosing cell field is read at this moment, so that cell should be created
                // first or ParentElement stays null. The Id spells out the element's path through
                // the table tree.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = @"Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };

                // The collection has to exist before the Add calls below, which would otherwise
                // throw a NullReferenceException.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before its Add so that the field being added is set.
                // If the child already exists, its initializer does nothing and the existing
                // instance is added.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);

                InitializeMainTableRowMiddleCell1FormWidgetRowElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

                InitializeMainTableRowMiddleCell1FormTitleRowElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

                InitializeMainTableRowMiddleCell1FormGridRowElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

            }
        }

        /// <summary>
        /// Builds a row with one cell that carries the page title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                // Rows hold their children in Cells rather than in ChildElements, so the cell is
                // added there.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);

            }
        }

        /// <summary>
        /// The title cell has no CSS class of its own and holds only the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {

                // Help text, tooltip and text all go through the perspective placeholder helpers
                // with the same key, "Title", so all three are looked up by one key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = @"PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText(@"Title"), Title = InitializePerspectivePlaceholderToolTip(@"Title") };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

                var PageTitle = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

            }

        }

        /// <summary>
        /// Builds a row with one cell that hosts the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {

                // The SingleTD class is set on this cell only; the page title cell has none.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = @"SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper serves as both help text and first title. The title is
                // replaced with a fixed string further down, so only the help text stays empty.
                var HelpText = new StringValueWrapper(@"");

                // Visibility is a delegate, so Model.CustomSearchMode is read each time the
                // wrapper is evaluated, not once here. The widget shows only while that flag is
                // false. The constructor argument is the same sentence code that
                // BottomSectionTitleSentenceCode is given below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = HelpText, Title = HelpText };

                // All nine field, button and link initializers must run before the assignments
                // below, which read their fields. If one were skipped, its widget slot or section
                // entry would be null.
                InitializeAllWords2SearchElement();

                InitializeAllWords2SearchAdvancedElement();

                InitializeNameElement();

                InitializeCodeElement();

                InitializeStateElement();

                InitializeGoButtonElement();

                InitializeSearchButtonElement();

                InitializeCollapseFieldsElement();

                InitializeAdvancedSearchElement();

                // Three sentence codes set the widget title, the bottom section title and the top
                // section text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";

                // This replaces the empty wrapper given as Title in the constructor call; HelpText
                // keeps the empty one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Language");

                // Simple search pairs the all-words box with the Go button. Advanced search uses
                // the toggle link, the collapse link and the Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");

                // Bottom section fields keep the order they are added in: name, code, then the
                // state select.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");

                // The top section holds only the advanced all-words box, a separate element from
                // the simple-search box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);

            }
        }
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                // As with the widget, one empty wrapper serves as both help text and tooltip; the
                // visible caption comes from the node label instead.
                var label = new StringValueWrapper(@"");

                // ValueNode is a delegate that looks up Model.SearchCriteria.Value.AllWords2Search
                // each time it is called, while Value is assigned from the model once, here.
                // MaxLength caps the input at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox(@"Translator.Core.LanguageManagementBulkAction.txtAllWords2Search") { Controller = this, Id = @"txtAllWords2Search", Name = @"txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = label, Title = label, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
                
                MVCViewElementNodeIdentifier newNode = null;
                // The identifier is built from the model's AllWords2Search node and stored back on
                // it as NodeId, which links that node to the field name "txtAllWords2Search".
                newNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                newNode.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = newNode;
                // The label wrapper set here is shared by the node and by the label element below,
                // so both show "...all these words".
                newNode.Label = new StringValueWrapper(@"...all these words");

                var txtAllWords2SearchLabelElement = new MVCViewLabel(@"Translator.Core.LanguageManagementBulkAction.txtAllWords2Search") { Id = @"AllWords2SearchLabel", Controller = this, Text = newNode.Label };
                _txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabelElement;
                // Stores the text box in ViewData under its id, so code that reads ViewData can
                // find it by that key.
                this.ViewData[@"txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in the box fires a trigger aimed at the id that GetId returns for
                // btnGoButton. This ties the Enter key to the simple search button.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnGoButton")));
            }
        }



    }
}
