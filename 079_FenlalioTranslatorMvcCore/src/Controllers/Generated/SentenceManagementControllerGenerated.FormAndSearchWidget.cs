/*
 * Builds the form table and search widget of the sentence management page, each element only once
 * per controller instance. Every initializer here creates its element only when its backing field
 * is still null, sets the parent, and then initializes and attaches its children, so one call to
 * the form table initializer builds the whole subtree. The search widget initializer first creates
 * all its inputs, buttons and links, then assigns them to the simple-search, top-section and
 * bottom-section slots. Both all-words text boxes bind to the same model search-criteria node, and
 * each puts itself in ViewData under its own name.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using ClientEntities = Fenlalio.Translator.Entities;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Views.Generated;

    public abstract partial class SentenceManagementControllerGenerated:
        TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceManagementModel>
    {
        /// <summary>Initializes the element <c>tblMainTable_trRowMiddle_tdCell1_tblForm</c>.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes repeat calls do nothing, so the table and its children are
            // built at most once per controller instance.
            if ((_tblMainTableTrRowMiddleTdCell1TblForm) == (null))
            {
                // The parent is read from the middle cell's field. It must already be assigned by
                // the caller, or the table's ParentElement ends up null.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = this._tblMainTableTrRowMiddleTdCell1};
                // The collection has to exist before the Add calls below, which append to it
                // directly.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before its Add so that the field being added is
                // already set. The Add order fixes the row order: widget row, first separator,
                // title row, search-friendly text row, grid row, second separator.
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
        
        /// <summary>Initializes the element <c>tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow</c>.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow) == (null))
            {
                // The parent is the form table, which the caller assigned just before calling
                // here. Rows keep their cells in Cells rather than ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                // The row holds a single cell, and that cell in turn holds only the search widget.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>Initializes the element <c>tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1</c>.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1) == (null))
            {
                // The SingleTD class is applied to the one cell that wraps the search widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>Initializes the element <c>tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget</c>.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget) == (null))
            {
                // One empty wrapper serves as both HelpText and Title. Title is replaced further
                // down, but HelpText keeps this empty wrapper.
                var stringValueWrapper = new StringValueWrapper("");
                // IsVisible is a delegate, so it is re-evaluated on each read and hides the widget
                // whenever the model's CustomSearchMode holds true. The constructor argument is
                // the same sentence code that is later stored as BottomSectionTitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>((()
                            => (!(this.Model.CustomSearchMode.Value.Value)))), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = stringValueWrapper, Title = stringValueWrapper};

                // All field, button and link initializers must run before the assignments below,
                // because those assignments read the backing fields. A field still null at that
                // point would leave the widget slot null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCodeElement();
                this.InitializeSentenceTypeElement();
                this.InitializeValueToSearchElement();
                this.InitializeAvailableTranslationElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The title, bottom-section title and top-section sentence codes all start from
                // the widget's full id. The last two add BottomSection and TopSection suffixes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Sentences");
                // Simple search pairs the plain all-words box with the Go button. Advanced search
                // uses the Search button, and the two links toggle advanced mode and collapse the
                // fields.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields appear in the order they are added: code, sentence type,
                // value to search, then available translation lookup.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selSentenceType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtValueToSearch);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpAvailableTranslation);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which shares its model
                // node with the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>Initializes the element <c>txtAllWords2Search</c>.</summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if ((this._txtAllWords2Search) == (null))
            {
                var stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model node each time it is invoked, whereas
                // Value is read once here. The input is capped at 80 characters.
                this._txtAllWords2Search = new MVCViewTextBox("Translator.Core.SentenceManagement.txtAllWords2Search") {Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = (()
                                => (this.Model.SearchCriteria.Value.AllWords2Search)), HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                // The identifier links the model node to this element's name and carries the label
                // text.
                MVCViewElementNodeIdentifier valueAssociatedIdentifier = null;

                valueAssociatedIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                valueAssociatedIdentifier.Name = "txtAllWords2Search";
                // Storing the identifier on the node lets the node be traced back to the
                // txtAllWords2Search element.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueAssociatedIdentifier;
                valueAssociatedIdentifier.Label = new StringValueWrapper("...all these words");
                // The label shares the identifier's Label wrapper and uses the same sentence code
                // as the text box, with its own Id.
                var labelInst = new MVCViewLabel("Translator.Core.SentenceManagement.txtAllWords2Search") {Id = "AllWords2SearchLabel", Controller = this, Text = valueAssociatedIdentifier.Label};
                this._txtAllWords2Search.AssociatedLabel = labelInst;
                this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the element whose id GetId returns for
                // btnGoButton, so a simple search can be submitted from the keyboard.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        
        /// <summary>Initializes the element <c>txtAllWords2SearchAdvanced</c>.</summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if ((this._txtAllWords2SearchAdvanced) == (null))
            {
                var stringValueWrapper = new StringValueWrapper("");
                // This box binds to the same AllWords2Search node as the simple box, so the simple
                // and advanced forms show and edit one value.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Translator.Core.SentenceManagement.txtAllWords2SearchAdvanced") {Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = (()
                                => (this.Model.SearchCriteria.Value.AllWords2Search)), HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                MVCViewElementNodeIdentifier valueAssociatedIdentifier = null;

                valueAssociatedIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                valueAssociatedIdentifier.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId set by the simple box initializer. The widget
                // initializer calls the simple box first and this one second, so the node ends up
                // identified as txtAllWords2SearchAdvanced.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueAssociatedIdentifier;
                valueAssociatedIdentifier.Label = new StringValueWrapper("...all these words");
                // The label Id is AllWords2SearchAdvancedLabel, which differs from the simple
                // box's label Id.
                var labelInst = new MVCViewLabel("Translator.Core.SentenceManagement.txtAllWords2SearchAdvanced") {Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = valueAssociatedIdentifier.Label};
                this._txtAllWords2SearchAdvanced.AssociatedLabel = labelInst;
                // Unlike the simple box, this box gets no Enter-key trigger, so Enter does not
                // fire the advanced Search button.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
    }
}
