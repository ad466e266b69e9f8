/*
 * Builds the form table of the file extension bulk-action page, with its page title and search
 * widget, as a tree of view elements created on first demand. Each Initialize method checks its
 * field for null, creates the element with this controller, an id and its parent, then runs its
 * children's initializers and adds them to its child or cell collection, so repeated calls reuse
 * the built elements. The form table fixes the order of its rows, and the search widget
 * initializer creates every input, button and link before wiring them into its simple, top and
 * bottom sections. The simple search text box is bound to the model's search criteria, gets a
 * label and a ViewData entry, and pressing Enter in it fires the go button.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        #region Element Declarations
        /// <summary>
        /// Cached view elements: each stays null until its Initialize method assigns it, and later
        /// calls then return without rebuilding it.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// These buttons and this link are read by the search widget initializer only after
        /// InitializeGoButtonElement, InitializeSearchButtonElement and
        /// InitializeCollapseFieldsElement have run, so those calls must come first.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// Rows added to the form table by InitializeMainTableRowMiddleCell1FormElement after the
        /// page title and widget rows.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        #endregion

        #region MainTable_trRowMiddle_tdCell1_tblForm

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null check makes this method idempotent, so a subclass override or a second call
            // does not add the rows twice.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // ParentElement takes the outer cell field's value at this moment, so the outer
                // cell has to be initialized before this table for the link to be non-null.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                // The collection must exist before the Add calls below, and the table field is
                // already assigned, so each child initializer can read it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row is initialized just before it is added, so the field handed to Add is
                // already set; the collection keeps the order page title, widget, separator 1,
                // title, search friendly text, grid, separator 2.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);

                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // Same lazy pattern as the form table: build once, then reuse.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Rows keep their children in a Cells collection rather than ChildElements, so the
                // cell is added there.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells =
                    new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            // The title cell is created before its span so the span can point to it as its parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span initializer sets the span field, which is then added as the cell's only
                // child.
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // Help text and tooltip both come from the perspective placeholder helpers for the
                // "Title" key, so the span's wording is resolved through this controller rather
                // than fixed here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title")
                };

                // The span's visible text is taken from the placeholder value for "Title", with
                // the span itself passed in.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Row holding the search widget; built once, like the other rows.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells =
                    new MVCViewTableCellCollection();

                // The widget cell becomes the row's single cell.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The "SingleTD" CSS class marks this cell as the only cell in its row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Creates the search widget, which in turn creates every field and button it wires
                // up.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Runs once; when the widget already exists none of its inputs are re-created from
            // here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One shared empty wrapper serves as both help text and initial title until the
                // real title is set below.
                var emptyString = new StringValueWrapper(string.Empty);

                // IsVisible is a delegate, so it is evaluated each time visibility is read and
                // follows the model's current custom search mode, hiding the widget while that
                // mode is on.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
                    new MVCViewSearchWidget("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = emptyString,
                        Title = emptyString
                    };
                // All inputs, buttons and links are initialized before any wiring, because the
                // assignments below read their fields and would otherwise store nulls.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeNameElement();
                this.InitializeExtensionElement();
                this.InitializeIconElement();
                this.InitializeRestrictedElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Sentence codes for the widget title, bottom section and top section, alongside
                // the code passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty title set in the object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for File Extensions");
                // The simple search uses the all-words text box with the go button, while the
                // advanced search uses its own button and the toggle and collapse links.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // BottomSectionFields is used without being created here; the fields go in the
                // order name, extension, icon, restricted.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(
                    this._txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(
                    this._txtExtension);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(
                    this._txtIcon);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(
                    this._rdbgRestricted);
                // The top section holds only the advanced all-words text box, under this heading.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(
                    this._txtAllWords2SearchAdvanced);
            }

        }

        // CommonLibrary.Documents.FileExtensionManagementBulkAction.txtAllWords2Search
        public virtual void InitializeAllWords2SearchElement()
        {
            // Lazy creation; the label, ViewData entry and Enter-key trigger below are added only
            // on this first pass.
            if (_txtAllWords2Search == null)
            {
                // Shared empty wrapper for help text and title.
                var emptyString = new StringValueWrapper(string.Empty);

                // ValueNode reads the model each time it is called, while Value holds the node
                // found at construction; MaxLength parses "80" to the integer 80.
                _txtAllWords2Search = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtAllWords2Search")
                    {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = emptyString,
                        Title = emptyString,
                        Value =
                            this.Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = (Int32.Parse("80"))
                    };
                // Wraps the model's all-words node in an identifier named like the text box and
                // stores it back on the node as NodeId, linking that model value to this input.
                var value = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                value.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = value;
                // The label is set after NodeId is assigned, but on the same identifier object, so
                // the node still sees it.
                value.Label = new StringValueWrapper("...all these words");

                // The label reuses the identifier's label wrapper, so both show the same "...all
                // these words" text.
                var _lblAssociatedInputAllWords2SearchAdvancedLabel =
                    new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtAllWords2Search")
                        {
                            Id = "AllWords2SearchLabel",
                            Controller = this,
                            Text = value.Label
                        };

                this._txtAllWords2Search.AssociatedLabel = _lblAssociatedInputAllWords2SearchAdvancedLabel;
                // Stored in ViewData under the input's name so the view can look up the text box.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Enter pressed in this text box fires the element whose id GetId returns for
                // "btnGoButton", running the simple search.
                this._txtAllWords2Search.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion
    }
}
