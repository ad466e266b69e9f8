// ***********************************************************************
// GENERATED FILE FROM Fenlalio.CommonLibrary.Documents Documents
// PLEASE DO NOT MODIFY 
//    This file contains the controller helper methods for the generation of the control infrastructure for a MVC tree.
// File: FileExtensionManagementControllerGenerated.cs
// ***********************************************************************

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
 
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    /// <summary>
    /// FileExtensionManagementControllerGenerated controller class used for the website control manipulation.
    /// </summary>
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel> {
		#region Generated Views Information
 
        #region Views List Generated MVC Views
              
        /// <summary>
        /// Called to allow initialization of MainTableRowMiddleCell1Element
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element() {
            // Creates this cell only on the first call; later calls find the field set and return
            // at once, so the cell and its children are built once per controller instance and
            // never added twice.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                #region MainTableRowMiddleCell1Element Initialization
                // ParentElement reads _tblMainTableTrRowMiddle as it is at this moment, so the
                // middle row must already be initialized for the link to be set.
                _tblMainTableTrRowMiddleTdCell1 = 
                    new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = _tblMainTableTrRowMiddle};

                // The collection has to exist before the Add below. The cell is also assigned
                // before its child initializer runs, so the child can take it as its
                // ParentElement.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
				// The child initializer returns early if the form table already exists. Either way
				// the existing table is then added here.
				InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

        /// <summary>
        /// Called to allow initialization of MainTableRowMiddleCell1FormElement
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            // Builds the "Form" table lazily, in the same null-guarded pattern as the cell above.
            // It takes the middle cell as its parent, so the cell field must be assigned first.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                #region MainTableRowMiddleCell1FormElement Initialization
                _tblMainTableTrRowMiddleTdCell1TblForm = 
                    new MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1};

                // The order of the Add calls below sets the order of the table's rows: widget row,
                // first separator, title row, search-friendly text row, grid row, second
                // separator.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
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
        /// Called to allow initialization of MainTableRowMiddleCell1FormWidgetRowElement
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            // Rows hold their children in a Cells collection of type MVCViewTableCellCollection,
            // not in ChildElements as cells and tables do.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                #region MainTableRowMiddleCell1FormWidgetRowElement Initialization
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = 
                    new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};

                
                // The Cells collection must exist before the Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                #endregion
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

			}
		}
 
	  	  	/// <summary>
        /// Called to allow initialization of MainTableRowMiddleCell1FormWidgetRowCell1Element
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            // A "SingleTD" cell inside the widget row; its only child is the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                #region MainTableRowMiddleCell1FormWidgetRowCell1Element Initialization
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = 
                    new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

			}
		}
         

      	/// <summary>
        /// Called to allow initialization of MainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
        	// Builds the search widget once, then creates every field and button it refers to,
        	// then wires them into its simple, top and bottom sections.
        	if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) 
            {
                #region MainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement Initialization
                // One empty wrapper is shared by HelpText and Title. Title is replaced further
                // down, so only HelpText keeps this empty instance.
                StringValueWrapper _customDynamic_String_ValueWrapper_0 = new StringValueWrapper("");
                // IsVisible is a delegate, so Model.CustomSearchMode is read whenever visibility
                // is evaluated, not at construction. The widget shows only while that value is
                // false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return !Model.CustomSearchMode.Value.Value;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = _customDynamic_String_ValueWrapper_0,
                    Title = _customDynamic_String_ValueWrapper_0,
                    
                };
                 #endregion
                // These Initialize calls must run before the assignments below, which read the
                // fields they set (_txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and so
                // on). Moved later, those assignments would read whatever the fields hold at that
                // point. The advanced text box is initialized after the simple one, so its NodeId
                // assignment is the one left on the shared model node.
                InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeExtensionElement();
				InitializeIconElement();
				InitializeRestrictedElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty Title wrapper set in the initializer with the fixed English
				// title.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for File Extensions");
				// The simple search pairs the all-words box with the Go button. The advanced mode
				// uses the Search button and the two toggle links.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields appear in the order added: name, extension, icon, then the
                // restricted radio group.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtExtension);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtIcon);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgRestricted);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which is bound to the
                // same model node as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

    	  	/// <summary>
        /// Called to allow initialization of AllWords2SearchElement
        /// </summary>
		public virtual void InitializeAllWords2SearchElement() {
            // Creates the simple all-words text box once, binds it to the search criteria model
            // and registers it in ViewData.
            if (_txtAllWords2Search == null) {
                #region AllWords2SearchElement Initialization
                // A local empty wrapper shared by HelpText and Title, as in the widget
                // initializer.
                StringValueWrapper _customDynamic_String_ValueWrapper_1 = new StringValueWrapper("");
                // ValueNode is a delegate that re-reads Model.SearchCriteria.Value.AllWords2Search
                // on each call. Value holds the node read once here, when the element is built.
                _txtAllWords2Search = 
                    new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagement.txtAllWords2Search") { 
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () =>{ return Model.SearchCriteria.Value.AllWords2Search;},
                        HelpText = _customDynamic_String_ValueWrapper_1,
                        Title = _customDynamic_String_ValueWrapper_1,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80};

                // Wraps the model node in an identifier named after the text box. Assigning it as
                // the node's NodeId links the model value back to this control.
                MVCViewElementNodeIdentifier _nodeController_4 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                   
                        _nodeController_4.Name = "txtAllWords2Search";
                        
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = _nodeController_4;
            		// The label text lives on the node identifier. The MVCViewLabel below takes
            		// this same wrapper instance as its Text.
            		_nodeController_4.Label = new StringValueWrapper("...all these words");
            		
				// The label gets its own Id, "AllWords2SearchLabel", and is attached as the text
				// box's AssociatedLabel.
				MVCViewLabel AllWords2Search = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagement.txtAllWords2Search"){Id = "AllWords2SearchLabel", Controller = this, Text = _nodeController_4.Label};
				_txtAllWords2Search.AssociatedLabel = AllWords2Search;
                // Storing the element under its id lets the view look the text box up by the key
                // "txtAllWords2Search".
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

				#endregion
                // Adds a key-press trigger built from GetId("btnGoButton"), which ties pressing
                // Enter in this box to the Go button used as SimpleSearchButton. The advanced box
                // gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
		}

    	  	/// <summary>
        /// Called to allow initialization of AllWords2SearchAdvancedElement
        /// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement() {
            // Mirrors the simple box with the "Advanced" id, name and label, but reads and writes
            // the same AllWords2Search node of the search criteria.
            if (_txtAllWords2SearchAdvanced == null) {
                #region AllWords2SearchAdvancedElement Initialization
                StringValueWrapper _customDynamic_String_ValueWrapper_2 = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = 
                    new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagement.txtAllWords2SearchAdvanced") { 
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () =>{ return Model.SearchCriteria.Value.AllWords2Search;},
                        HelpText = _customDynamic_String_ValueWrapper_2,
                        Title = _customDynamic_String_ValueWrapper_2,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80};

                // This identifier carries the name "txtAllWords2SearchAdvanced".
                MVCViewElementNodeIdentifier _nodeController_3 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                   
                        _nodeController_3.Name = "txtAllWords2SearchAdvanced";
                        
                    // This overwrites the NodeId set by InitializeAllWords2SearchElement. After
                    // both have run in the widget's order, the shared node's NodeId names the
                    // advanced box.
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = _nodeController_3;
            		_nodeController_3.Label = new StringValueWrapper("...all these words");
            		
				// The local name differs from the simple box's label variable, but the label text
				// is the same, "...all these words".
				MVCViewLabel AllWords2Search_Advanced = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagement.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = _nodeController_3.Label};
				_txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2Search_Advanced;
                // Registered in ViewData under its own key, separate from the simple box, so the
                // view can reach each control even though both are bound to the same model value.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

				#endregion
            }
		}
        #endregion  
        #endregion
	}
}
