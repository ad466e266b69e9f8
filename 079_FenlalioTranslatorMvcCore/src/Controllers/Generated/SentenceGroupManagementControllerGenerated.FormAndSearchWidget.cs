/*
 * Builds, on first use, the search form area of the sentence group management page as a tree of
 * view elements. The form table's rows hold a search widget, two separators, a title row, a
 * friendly search text row and a grid row. Each Initialize method creates its element only while
 * its backing field is null, sets Controller, Id and ParentElement, then calls its children's
 * initializers and adds the results in a fixed order. The search widget initializer builds its
 * text boxes, buttons and links first and then places them into the widget's simple, advanced, top
 * and bottom sections. Both keyword text boxes bind to the same AllWords2Search search criterion
 * on the model.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region Class SentenceGroupManagementControllerGenerated
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel>
    {
        /// <summary>
        /// This method will create and initialize all member variables that have anything 
        /// to do with the grid element with the name tblMainTable_trRowMiddle_tdCell1_tblForm
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes this method idempotent: a second call leaves the existing table
            // and its children untouched instead of rebuilding them, so overrides that prebuild
            // the field suppress this construction entirely.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable (null);
                _tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                _tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                // The parent is read from _tblMainTableTrRowMiddleTdCell1 as it stands at this
                // moment; if that cell has not been built yet, the table is linked to a null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs before its Add so that the field being added has
                // been created; the sequence of Add calls fixes the order of the six rows in
                // ChildElements, widget row first and second separator last.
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
        /// This method will create and initialize all member variables that have anything 
        /// to do with the tr element with the name tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Same lazy pattern as the form table: the row and its single cell are created only on
            // the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow (null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // Rows hold their children in a Cells collection rather than ChildElements, so the
                // cell is added there after its initializer has filled the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// This method will create and initialize all member variables that have anything 
        /// to do with the td element with the name tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // The cell wraps only the search widget, added as its one child below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        /// <summary>
        /// This method will create and initialize all member variables that have anything 
        /// to do with the search widget element with the name srchSearchWidget
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Built once; later calls keep the existing widget and the fields assigned to it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper instance serves as both HelpText and the initial Title, so both
                // start as the same empty string value.
                var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget ("Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate, evaluated whenever it is read rather than at
                // construction, so the widget follows the model's current CustomSearchMode: it is
                // shown when that flag is false and hidden when it is true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value;});
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = helpTextValue;
                // This Title is only a placeholder; it is replaced further down with the "Search
                // for Sentence Groups" text once the section fields are in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = helpTextValue;

                // Construct web element for each view element in search widget, and organize view elements in the search widget
                InitializeAllWords2SearchElement();
                // These initializers must run before the assignments below, which read
                // _txtAllWords2Search, _txtAllWords2SearchAdvanced, _txtCode, _selGroupType,
                // _btnGoButton, _btnSearchButton, _lnkCollapseFields and _lnkAdvancedSearch;
                // skipping one would leave the matching widget slot null.
                InitializeAllWords2SearchAdvancedElement();
                InitializeCodeElement();
                InitializeGroupTypeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The three sentence codes share the widget's full element path as a prefix and
                // differ only by suffix, giving separate keys for the widget title, the bottom
                // section and the top section.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"Search for Sentence Groups");
                // The simple search mode uses the plain keyword box with the Go button, while the
                // advanced mode submits through the separate Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"And also have these fields:");
                // The bottom section lists the code text box and then the group type selector;
                // adding them twice, for example from an override calling this logic again without
                // the null guard, would append duplicates.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selGroupType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"Find items that have...");
                // The top section holds the advanced keyword box, which edits the same model value
                // as the simple box shown outside advanced mode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// This method will create and initialize all member variables that have anything 
        /// to do with the input element with the name txtAllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Lazily creates the simple keyword box, its model node identifier and its label on
            // the first call only.
            if (_txtAllWords2Search == null)
            {
                var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"");
                _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox (@"Translator.Core.SentenceGroupManagement.txtAllWords2Search");
                _txtAllWords2Search.Controller = this;
                _txtAllWords2Search.Id = "txtAllWords2Search";
                _txtAllWords2Search.Name = @"txtAllWords2Search";
                // ValueNode is a delegate that reads SearchCriteria from the model each time it is
                // invoked, whereas Value below is assigned from the model once, at construction.
                _txtAllWords2Search.ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; };
                _txtAllWords2Search.HelpText = helpTextValue;
                _txtAllWords2Search.Title = helpTextValue;
                _txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // The box accepts at most 80 characters, the same limit as the advanced keyword
                // box.
                _txtAllWords2Search.MaxLength = 80;

                // The node identifier wraps the model's AllWords2Search node, takes this element's
                // name, and is stored back on that node so the model value can be traced to the
                // element that edits it.
                var valueNodeId_AllWords2SearchFieldNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier (this.Model.SearchCriteria.Value.AllWords2Search);
                valueNodeId_AllWords2SearchFieldNodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeId_AllWords2SearchFieldNodeId;
           // The label text is set on the node identifier and then shared with the visible label
           // element below, so both hold the same wrapper instance.
           valueNodeId_AllWords2SearchFieldNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"...all these words");

                // The label gets its own Id, AllWords2SearchLabel, and is tied to the text box
                // through AssociatedLabel rather than added to any ChildElements collection.
                var associatedLabelElementId_AllWords2SearchField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ("Translator.Core.SentenceGroupManagement.txtAllWords2Search");
                associatedLabelElementId_AllWords2SearchField.Id = "AllWords2SearchLabel";
                associatedLabelElementId_AllWords2SearchField.Controller = this;
                associatedLabelElementId_AllWords2SearchField.Text = valueNodeId_AllWords2SearchFieldNodeId.Label;
                _txtAllWords2Search.AssociatedLabel = associatedLabelElementId_AllWords2SearchField;
                // Registering the element in ViewData under its name lets the view look it up by
                // that key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires a trigger aimed at the id obtained for
                // btnGoButton, so the simple search is submitted through the Go button.
                _txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger (GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// This method will create and initialize all member variables that have anything 
        /// to do with the input element with the name txtAllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Lazily creates the advanced keyword box; it mirrors the simple box but uses its own
            // Id, Name, sentence code and label Id.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"");
                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox (@"Translator.Core.SentenceGroupManagement.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = @"txtAllWords2SearchAdvanced";
                // Binds to the same AllWords2Search criterion as the simple box, so both boxes
                // read and write one shared model value.
                _txtAllWords2SearchAdvanced.ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; };
                _txtAllWords2SearchAdvanced.HelpText = helpTextValue;
                _txtAllWords2SearchAdvanced.Title = helpTextValue;
                _txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                _txtAllWords2SearchAdvanced.MaxLength = 80;

                // A new identifier is created for the shared model node and named after this
                // element.
                var valueNodeId_AllWords2SearchFieldNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier (this.Model.SearchCriteria.Value.AllWords2Search);
                valueNodeId_AllWords2SearchFieldNodeId.Name = "txtAllWords2SearchAdvanced";
                // Because this runs after the simple box's initializer in the widget setup, the
                // NodeId set here replaces the one assigned there; swapping the initializer order
                // would leave the node pointing at the simple box's identifier instead.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeId_AllWords2SearchFieldNodeId;
           valueNodeId_AllWords2SearchFieldNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper (@"...all these words");

                var associatedLabelElementId_AllWords2SearchField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ("Translator.Core.SentenceGroupManagement.txtAllWords2SearchAdvanced");
                associatedLabelElementId_AllWords2SearchField.Id = "AllWords2SearchAdvancedLabel";
                associatedLabelElementId_AllWords2SearchField.Controller = this;
                // The advanced label reuses this identifier's label wrapper, whose text matches
                // the simple box's label.
                associatedLabelElementId_AllWords2SearchField.Text = valueNodeId_AllWords2SearchFieldNodeId.Label;
                _txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabelElementId_AllWords2SearchField;
                // Registered under its own ViewData key; unlike the simple box, no Enter-key
                // trigger is attached to this field.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
    }
    #endregion Class SentenceGroupManagementControllerGenerated
}
