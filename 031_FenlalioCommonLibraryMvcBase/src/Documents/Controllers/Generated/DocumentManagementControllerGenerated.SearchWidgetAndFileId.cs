/*
 * Builds the document management search widget and the text boxes it holds, each created once and
 * kept in a controller field so later calls reuse it. The widget initializer creates the widget,
 * runs every child initializer, then places those children's fields into the simple, top and
 * bottom sections. That order matters, because the section assignments read fields that stay null
 * until their initializers have run. Each text box is bound to a node under Model.SearchCriteria,
 * given a node identifier and label, and published in ViewData under its id.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{        
    /// <summary>
    /// DocumentManagementController logic that can be overridden in derived classes
    /// </summary>
    public abstract partial class DocumentManagementControllerGenerated: AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
		/// <summary>
		/// Returns at once if the widget already exists, so the children and section lists are
		/// built only on the first call. Visibility is a delegate, so it is worked out again from
		/// Model.CustomSearchMode each time it is read: the widget shows only while custom search
		/// mode is off.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			var EMPTY_STRING = new StringValueWrapper("");
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                var element = new MVCViewSearchWidget("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(()=>!Model.CustomSearchMode.Value.Value), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = EMPTY_STRING, Title = EMPTY_STRING};
                // The field is set before the child initializers run, so any call made while they
                // run sees a widget and skips building a second one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = element;

                // These calls must come before the section assignments below; a child built after
                // its assignment would leave a null in the widget.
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

                // These settings replace what was given at construction; for example, Title goes
                // from the empty wrapper to "Search".
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode="CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode="CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode="CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title=new StringValueWrapper("Search");
				// The simple search uses the plain words box with the Go button, and the advanced
				// search uses the Search button; the two links switch between the modes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField=_txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton=_btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink=_lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink=_lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton=_btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle=new StringValueWrapper("And also have these fields:");
					// The eight bottom-section fields are added in this order, and the null check
					// above keeps them from being added twice.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtFileId);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpDocClassificationUI);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgIsSigned);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserCode);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerCode);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerType);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle=new StringValueWrapper("Find items that have...");
					// The top section holds the advanced words box, which is bound to the same
					// AllWords2Search criteria node as the simple box.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

			
		#region AllWords2Search
		/// <summary>
		/// Creates the simple-search words box only if its field is null. ValueNode is a lambda, so
		/// it reads Model again whenever it is called, while Value holds the node read at this
		/// moment.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			var EMPTY_STRING = new StringValueWrapper("");

			if(_txtAllWords2Search == null)
			{
				MVCViewTextBox element = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtAllWords2Search");
				element.Controller = this;
				element.Id = "txtAllWords2Search";
				element.Name = "txtAllWords2Search";
				element.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
				element.HelpText = EMPTY_STRING;
				element.Title = EMPTY_STRING;
				element.Value = Model.SearchCriteria.Value.AllWords2Search;
				// Input is limited to 80 characters; the advanced words box uses the same limit.
				element.MaxLength = 80;
				_txtAllWords2Search = element;
				
		
            // Links the criteria node back to this element by name and label, and the label
            // element below shows that same label text.
            var allWords2SearchNode = Model.SearchCriteria.Value.AllWords2Search;
            var nodeId = new MVCViewElementNodeIdentifier(allWords2SearchNode);
            
            nodeId.Name = "txtAllWords2Search";
            nodeId.Label = new StringValueWrapper("...all these words");
            allWords2SearchNode.NodeId = nodeId;

            MVCViewLabel label = new MVCViewLabel("CommonLibrary.Documents.DocumentManagement.txtAllWords2Search");
            label.Id = "AllWords2SearchLabel";
            label.Controller = this;
            label.Text = nodeId.Label;
            _txtAllWords2Search.AssociatedLabel = label;

             // The ViewData key is the same as the element's Id.
             ViewData["txtAllWords2Search"] = _txtAllWords2Search;
            // Pressing Enter in this box fires the Go button, which is named through GetId rather
            // than the _btnGoButton field. The advanced box gets no such trigger.
            _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		#endregion		

		#region AllWords2SearchAdvanced
		/// <summary>
		/// Mirrors the simple words box but with its own id, name and label, and with no Enter-key
		/// trigger. Both methods set NodeId on the same AllWords2Search node, so the later call
		/// wins: in the widget initializer this one runs second, leaving the node named
		/// txtAllWords2SearchAdvanced.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			var EMPTY_STRING = new StringValueWrapper("");

			if(_txtAllWords2SearchAdvanced == null)
			{
				MVCViewTextBox element = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtAllWords2SearchAdvanced");
				element.Controller = this;
				element.Id = "txtAllWords2SearchAdvanced";
				element.Name = "txtAllWords2SearchAdvanced";
				// Binds to AllWords2Search, the same node as the simple box, so both boxes read
				// and write one criteria value.
				element.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
				element.HelpText = EMPTY_STRING;
				element.Title = EMPTY_STRING;
				element.Value = Model.SearchCriteria.Value.AllWords2Search;
				element.MaxLength = 80;
				_txtAllWords2SearchAdvanced = element;
				
		
            var allWords2SearchNode = Model.SearchCriteria.Value.AllWords2Search;
            var nodeId = new MVCViewElementNodeIdentifier(allWords2SearchNode);
            
            nodeId.Name = "txtAllWords2SearchAdvanced";
            nodeId.Label = new StringValueWrapper("...all these words");
            allWords2SearchNode.NodeId = nodeId;

            MVCViewLabel label = new MVCViewLabel("CommonLibrary.Documents.DocumentManagement.txtAllWords2SearchAdvanced");
            label.Id = "AllWords2SearchAdvancedLabel";
            label.Controller = this;
            label.Text = nodeId.Label;
            _txtAllWords2SearchAdvanced.AssociatedLabel = label;

             ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		#endregion		

		#region FileId
		/// <summary>
		/// Creates the FileId box only once; it is bound to the FileId criteria node and goes in
		/// the widget's bottom section.
		/// </summary>
		public virtual void InitializeFileIdElement()
		{
			var EMPTY_STRING = new StringValueWrapper("");

			if(_txtFileId == null)
			{
				MVCViewTextBox element = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtFileId");
				element.Controller = this;
				element.Id = "txtFileId";
				element.Name = "txtFileId";
				element.ValueNode = () => Model.SearchCriteria.Value.FileId;
				element.HelpText = EMPTY_STRING;
				element.Title = EMPTY_STRING;
				element.Value = Model.SearchCriteria.Value.FileId;
				// FileId accepts up to 100 characters, more than the 80 allowed in the words
				// boxes.
				element.MaxLength = 100;
				_txtFileId = element;
				
		
            var fileIdNode = Model.SearchCriteria.Value.FileId;
            var nodeId = new MVCViewElementNodeIdentifier(fileIdNode);
            
            nodeId.Name = "txtFileId";
            // The node's label "FileID" is also the label element's text below, so both show the
            // same wording.
            nodeId.Label = new StringValueWrapper("FileID");
            fileIdNode.NodeId = nodeId;

            MVCViewLabel label = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtFileId");
            label.Id = "FileIdLabel";
            label.Controller = this;
            label.Text = nodeId.Label;
            _txtFileId.AssociatedLabel = label;

             // Published in ViewData under the same key as the element's Id.
             ViewData["txtFileId"] = _txtFileId;
			}
		}
		#endregion		
    }
}
