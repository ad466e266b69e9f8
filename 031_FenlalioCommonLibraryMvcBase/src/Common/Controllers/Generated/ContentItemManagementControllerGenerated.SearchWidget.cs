/*
 * Builds, once per controller instance, the part of the content-item management page's view tree
 * that sits in the main table's middle cell: a form table whose first row holds a search widget
 * with its simple and advanced search text boxes. Each Initialize method creates its element only
 * while its field is still null, sets Controller and ParentElement, then calls the initializers of
 * its children and adds the resulting fields in order. Initialization therefore flows downward
 * from the cell to the form, to the widget row, to the widget and finally to its fields. Both
 * all-words text boxes are bound to the same model value, AllWords2Search.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel> {
		
		
		
		

		/// <summary>
		/// First row of the form table; its single cell hosts the search widget.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		/// <summary>
		/// Search widget; it collects the text boxes, buttons and links that the initializers in
		/// this class create.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// Text box for simple search; the Enter key in it fires the Go button trigger.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		
		
		
		
		
		protected MVCViewButton _btnGoButton;
		
		protected MVCViewButton _btnSearchButton;
		
		protected MVCViewLink _lnkCollapseFields;
		
		protected MVCViewLink _lnkAdvancedSearch;
		
		/// <summary>
		/// Rows after the widget row in the form table; each is filled by its own initializer and
		/// added in a fixed position.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		



        /// <summary>
        /// The parent row is read as it stands when this runs, so that row's field should already
        /// be set or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form reads this cell's field as its ParentElement, so the cell is assigned
                // before the form is built.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }


        /// <summary>
        /// Fills the form with six rows in this order: widget row, first separator, title, friendly
        /// text, grid and second separator. The order of the Add calls is the order in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer assigns its field before the following Add reads it. If a row
                // already exists, its initializer skips and the existing row is added instead.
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
        /// A row keeps its children in Cells rather than ChildElements, so it uses a cell
        /// collection here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells is created before the cell initializer runs, and the single cell is added
                // only after that initializer has assigned its field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Single cell spanning the widget row, styled with the SingleTD class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // One empty wrapper serves as both HelpText and Title; Title is replaced further
                // down, so in the end the wrapper remains only as HelpText.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget_Description_MVCStatic = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget_Description_MVCStatic,
                        Title = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget_Description_MVCStatic,
                };
                // These run before the assignments below because the widget copies
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch, _txtName and the other
                // fields as they stand at that moment. Calling them afterwards would leave the
                // widget holding whatever those fields held earlier.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeCodeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The widget gets sentence codes for its title, bottom section and top section.
                // The bottom-section code matches the one passed to its constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Content Items");
                // Simple mode consists of one text box and the Go button. The toggle link,
                // collapse link and Search button belong to the advanced layout.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists Name, Description and Code in this order. The top
                // section holds only the advanced all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple all-words text box, limited to 80 characters. ValueNode is a lambda
        /// that reads the model on each call, while Value is taken once at construction.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            if (_txtAllWords2Search == null) {
                var _txtAllWords2Search_Description_MVCStatic = new StringValueWrapper("");
                _txtAllWords2Search = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagement.txtAllWords2Search") {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                        HelpText = _txtAllWords2Search_Description_MVCStatic,
                        Title = _txtAllWords2Search_Description_MVCStatic,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80,
                };
                // Creates a node identifier named after the box and stores it in the model value's
                // NodeId, which ties the model value back to this element.
                var txtAllWords2SearchNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) {
                        Name = "txtAllWords2Search",
                };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNode;
                // The label shares the node's Label wrapper instead of copying its text.
                txtAllWords2SearchNode.Label = new StringValueWrapper("...all these words");
                var lblAllWords2SearchLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagement.txtAllWords2Search") {
                        Id = "AllWords2SearchLabel",
                        Controller = this,
                        Text = txtAllWords2SearchNode.Label,
                };
                _txtAllWords2Search.AssociatedLabel = lblAllWords2SearchLabel;
                // Stored in ViewData under its name so the view can look the element up.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // The trigger gets the id produced for "btnGoButton", not the button object, so
                // the Go button need not exist yet. The widget initializer only creates it later.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Builds the advanced all-words box. It is bound to the same model value as the simple box
        /// and has no Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            if (_txtAllWords2SearchAdvanced == null) {
                var _txtAllWords2SearchAdvanced_Description_MVCStatic = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagement.txtAllWords2SearchAdvanced") {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                        HelpText = _txtAllWords2SearchAdvanced_Description_MVCStatic,
                        Title = _txtAllWords2SearchAdvanced_Description_MVCStatic,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80,
                };
                var txtAllWords2SearchAdvancedNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) {
                        Name = "txtAllWords2SearchAdvanced",
                };
                // Overwrites the NodeId that the simple box set on the shared model value. Because
                // the widget initializer calls the simple box first, the advanced box's node is
                // the one left attached.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNode;
                txtAllWords2SearchAdvancedNode.Label = new StringValueWrapper("...all these words");
                var lblAllWords2SearchAdvancedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagement.txtAllWords2SearchAdvanced") {
                        Id = "AllWords2SearchAdvancedLabel",
                        Controller = this,
                        Text = txtAllWords2SearchAdvancedNode.Label,
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = lblAllWords2SearchAdvancedLabel;
                // Registered in ViewData under its own name alongside the simple box, so the view
                // can reach both.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

		
	}
}
