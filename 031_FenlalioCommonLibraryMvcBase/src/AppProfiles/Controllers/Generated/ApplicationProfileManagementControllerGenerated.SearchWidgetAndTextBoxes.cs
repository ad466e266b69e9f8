/*
 * Builds, on first use, the search widget in the widget row of the form table inside the main
 * table's middle row, along with three of the text boxes it hosts. Each Initialize method creates
 * its element only while its backing field is still null, so repeat calls return early and keep
 * the instance already built. Calls run top-down: the row builds its cell, the cell builds the
 * widget, and the widget calls the initializers for its fields, buttons and links before placing
 * them into its slots. Each text box is bound to a node of Model.SearchCriteria, gets a label
 * taken from a node identifier, and is stored in ViewData under its Name.
 */
#pragma warning disable 1591
#pragma warning disable 108

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated {
    
    
    /// <summary>
    /// Type declaration for class ApplicationProfileManagementControllerGenerated. It represents a generated controller.
    /// </summary>
    public abstract partial class ApplicationProfileManagementControllerGenerated : MvcBase.Controllers.AlneDexMVCManagementControllerBase<Models.ApplicationProfileManagementModel> {
        
        /// <summary>
        /// Builds the widget row once and gives it a single cell. The cell field is read only after
        /// its initializer returns, so the call must come before the Add; reversed, Add would
        /// receive the field's earlier value, possibly null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)) {
                // ParentElement takes whatever the form table field holds at this moment, so the
                // form table is expected to exist before this row is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the row's only cell with CSS class SingleTD and one child, the search widget,
        /// using the same call-before-Add order as the row above.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = @"SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Stores the widget in its field before building any children, then runs the child
        /// initializers, and only then assigns the widget's slots, because those assignments read
        /// the fields that the initializers fill.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                MvcLib.Expressions.StringValueWrapper emptyValueDelegate = new MvcLib.Expressions.StringValueWrapper("");
                ApplicationProfileManagementControllerGenerated thisController = this;
                MvcLib.ViewElements.Widgets.MVCViewSearchWidget viewsearchwidget = new MvcLib.ViewElements.Widgets.MVCViewSearchWidget("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                viewsearchwidget.Controller = this;
                viewsearchwidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                MvcLib.ViewElements.Widgets.MVCViewSearchWidget dummyvarviewsearchwidget0 = viewsearchwidget;
                // The lambda is evaluated each time visibility is asked for, not now, so later
                // changes to CustomSearchMode take effect; the widget is visible exactly when that
                // value is false.
                dummyvarviewsearchwidget0.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                viewsearchwidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                // HelpText and Title begin as the shared empty wrapper; Title is replaced further
                // down once the child elements exist.
                viewsearchwidget.HelpText = emptyValueDelegate;
                viewsearchwidget.Title = emptyValueDelegate;
                thisController._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = viewsearchwidget;
                // These calls must all finish before the slot assignments below. Each one returns
                // early if its field is already set, so an element built earlier elsewhere is
                // reused instead of being rebuilt.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeDescriptionElement();
                this.InitializeUserOwnerCodeElement();
                this.InitializeBUOwnerCodeElement();
                this.InitializeMainApplicationProfileNameElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty title wrapper assigned earlier with the visible heading text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new MvcLib.Expressions.StringValueWrapper(@"Search for Application Profiles");
                // Simple mode uses one box and the Go button. The toggle link and the collapse
                // link switch to and from the advanced layout, which has its own Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new MvcLib.Expressions.StringValueWrapper(@"And also have these fields:");
                // The bottom section receives four boxes, added in this sequence: description,
                // user owner code, BU owner code and main application profile name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserOwnerCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBUOwnerCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMainApplicationProfileName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new MvcLib.Expressions.StringValueWrapper(@"Find items that have...");
                // The top section holds only the advanced all-words box, which is bound to the
                // same model node as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Builds the simple-mode box for the all-words criterion, limited to 80 characters.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            if ((_txtAllWords2Search == null)) {
                MvcLib.Expressions.StringValueWrapper emptyValueDelegate = new MvcLib.Expressions.StringValueWrapper("");
                ApplicationProfileManagementControllerGenerated thisController = this;
                MvcLib.ViewElements.Elements.MVCViewTextBox viewtextbox = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtAllWords2Search");
                viewtextbox.Controller = this;
                viewtextbox.Id = "txtAllWords2Search";
                viewtextbox.Name = "txtAllWords2Search";
                MvcLib.ViewElements.Elements.MVCViewTextBox dummyvarviewtextbox0 = viewtextbox;
                // ValueNode is a delegate that re-reads Model.SearchCriteria each time it is
                // called, while Value further down stores the node object fetched at this moment.
                dummyvarviewtextbox0.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                viewtextbox.HelpText = emptyValueDelegate;
                viewtextbox.Title = emptyValueDelegate;
                viewtextbox.Value = Model.SearchCriteria.Value.AllWords2Search;
                viewtextbox.MaxLength = 80;
                thisController._txtAllWords2Search = viewtextbox;
                // The identifier links the model node back to this box by name and carries the
                // label text; the label element reuses that same wrapper instead of creating its
                // own.
                MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeidentifier = null;
                nodeidentifier = new MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeidentifier.Name = "txtAllWords2Search";
                // NodeId on the shared AllWords2Search node is overwritten by the advanced
                // initializer as well. Because the widget calls the simple initializer first and
                // the advanced one second, the node ends with the identifier named
                // txtAllWords2SearchAdvanced.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeidentifier;
                nodeidentifier.Label = new MvcLib.Expressions.StringValueWrapper("...all these words");
                MvcLib.ViewElements.Elements.MVCViewLabel viewlabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtAllWords2Search");
                viewlabel.Id = "AllWords2SearchLabel";
                viewlabel.Controller = this;
                viewlabel.Text = nodeidentifier.Label;
                _txtAllWords2Search.AssociatedLabel = viewlabel;
                // Stores the box in ViewData under the same key as its Name, so it can be looked
                // up by that string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box is tied to the element whose id GetId returns for
                // btnGoButton. The advanced box gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Builds the advanced-mode counterpart of the all-words box. It has the same 80-character
        /// limit and label text but a different Id, Name and ViewData key, and it binds to the same
        /// AllWords2Search node, so both modes edit one criterion.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            if ((_txtAllWords2SearchAdvanced == null)) {
                MvcLib.Expressions.StringValueWrapper emptyValueDelegate = new MvcLib.Expressions.StringValueWrapper("");
                ApplicationProfileManagementControllerGenerated thisController = this;
                MvcLib.ViewElements.Elements.MVCViewTextBox viewtextbox = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtAllWords2SearchAdvanced");
                viewtextbox.Controller = this;
                viewtextbox.Id = "txtAllWords2SearchAdvanced";
                viewtextbox.Name = "txtAllWords2SearchAdvanced";
                MvcLib.ViewElements.Elements.MVCViewTextBox dummyvarviewtextbox0 = viewtextbox;
                dummyvarviewtextbox0.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                viewtextbox.HelpText = emptyValueDelegate;
                viewtextbox.Title = emptyValueDelegate;
                viewtextbox.Value = Model.SearchCriteria.Value.AllWords2Search;
                viewtextbox.MaxLength = 80;
                thisController._txtAllWords2SearchAdvanced = viewtextbox;
                MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeidentifier = null;
                nodeidentifier = new MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeidentifier.Name = "txtAllWords2SearchAdvanced";
                // Replaces any NodeId set earlier on this node, including the simple box's
                // identifier when that initializer has already run.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeidentifier;
                nodeidentifier.Label = new MvcLib.Expressions.StringValueWrapper("...all these words");
                MvcLib.ViewElements.Elements.MVCViewLabel viewlabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtAllWords2SearchAdvanced");
                viewlabel.Id = "AllWords2SearchAdvancedLabel";
                viewlabel.Controller = this;
                viewlabel.Text = nodeidentifier.Label;
                _txtAllWords2SearchAdvanced.AssociatedLabel = viewlabel;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the description filter box for the bottom section, bound to
        /// SearchCriteria.Description and limited to 100 characters.
        /// </summary>
        public virtual void InitializeDescriptionElement() {
            if ((_txtDescription == null)) {
                MvcLib.Expressions.StringValueWrapper emptyValueDelegate = new MvcLib.Expressions.StringValueWrapper("");
                ApplicationProfileManagementControllerGenerated thisController = this;
                MvcLib.ViewElements.Elements.MVCViewTextBox viewtextbox = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtDescription");
                viewtextbox.Controller = this;
                viewtextbox.Id = "txtDescription";
                viewtextbox.Name = "txtDescription";
                MvcLib.ViewElements.Elements.MVCViewTextBox dummyvarviewtextbox0 = viewtextbox;
                dummyvarviewtextbox0.ValueNode = () => Model.SearchCriteria.Value.Description;
                viewtextbox.HelpText = emptyValueDelegate;
                viewtextbox.Title = emptyValueDelegate;
                viewtextbox.Value = Model.SearchCriteria.Value.Description;
                viewtextbox.MaxLength = 100;
                thisController._txtDescription = viewtextbox;
                MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeidentifier = null;
                nodeidentifier = new MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                nodeidentifier.Name = "txtDescription";
                // Attaches the identifier to the Description node so that node is linked to this
                // box by the name txtDescription.
                Model.SearchCriteria.Value.Description.NodeId = nodeidentifier;
                nodeidentifier.Label = new MvcLib.Expressions.StringValueWrapper("Description");
                MvcLib.ViewElements.Elements.MVCViewLabel viewlabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtDescription");
                viewlabel.Id = "DescriptionLabel";
                viewlabel.Controller = this;
                viewlabel.Text = nodeidentifier.Label;
                _txtDescription.AssociatedLabel = viewlabel;
                // Stores the box under the key txtDescription, which matches its Name and Id.
                ViewData["txtDescription"] = _txtDescription;
            }
        }
    }
}
#pragma warning restore 1591
