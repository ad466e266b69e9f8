/*
 * Serves a modal screen for picking company documents: it builds the Cancel button, creates and
 * defaults the SelectCompanyDocsModel, and handles the Index, Confirm, Cancel, Search and grid
 * paging and sorting requests. Each public action follows the same path. When model storage is
 * enabled it first writes its arguments into the model. It then checks credits, runs the before
 * meta-action and the matching *Internal method, runs the after meta-action, and records the
 * credit use if the action succeeded. The actions share the Model, the _currentPerspective field
 * and the argument fields they fill, and the element fields are built once and reset to null by
 * CleanElements. InitModelInternal fetches initial data from the documents service unless
 * AvoidCallingInitTransaction is set, which grid paging does when it rebuilds a model without
 * storage.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated : AlneDexMVCControllerBase<SelectCompanyDocsModel>
    {
        /// <summary>
        /// Builds the Cancel button only while its field is null, so repeated calls reuse the
        /// existing button. It takes _frmMainFormDivButtons as its parent as that field stands at
        /// call time, so the button div should be initialized first; otherwise ParentElement is
        /// left null.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            // CleanElements sets this field back to null, which makes the next call build a fresh
            // button instead of keeping the old one.
            if (this._btnCancelGen == null)
            {
                // The help text and the title share this one wrapper instance, while the visible
                // text gets its own wrapper with the same "Cancel" wording.
                StringValueWrapper _currentSentenceHelpText_1 = new StringValueWrapper(@"Cancel");
                StringValueWrapper _currentSentence_2 = new StringValueWrapper(@"Cancel");
                _btnCancelGen = new MVCViewButton(@"CommonLibrary.Documents.SelectCompanyDocs.btnCancelGen")
                {
                    Controller = this,
                    Id = @"btnCancelGen",
                    ParentElement = this._frmMainFormDivButtons,
                    HelpText = _currentSentenceHelpText_1,
                    Title = _currentSentenceHelpText_1,
                    Text = _currentSentence_2
                };
                // When the text is a format wrapper, its format arguments are sent to the client.
                // Each argument becomes a {key, val} pair with an empty key; for example, values
                // "A" and an unset value give [{key:"",val:"A"},{key:"",val:""}].
                if(this._btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _wrapper = this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _currentValue in _wrapper.Values)
                    {
                        // An argument without a value is sent as an empty string rather than being
                        // skipped, so the list keeps one entry per format argument.
                        _sentenceValues.Add(new {key = string.Empty, val = (_currentValue.HasValue) ? (_currentValue.Value) : (string.Empty)});
                    }
                    // Stores the list as JSON in the data-sentencevalues attribute, where client
                    // script can read it.
                    this._btnCancelGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                {
                    // The bare block scopes the trigger variable. On click the trigger makes an
                    // Ajax GET to the Cancel action of SelectCompanyDocs in AREA_NAME and blocks
                    // the form while it runs. The GET matches the [AcceptVerbs(HttpVerbs.Get)] on
                    // Cancel below.
                    MVCViewElementCallActionTrigger _onclickTrigger = new MVCViewElementCallActionTrigger();
                    _onclickTrigger.AreaName = AREA_NAME;
                    _onclickTrigger.ControllerName = @"SelectCompanyDocs";
                    _onclickTrigger.ActionName = @"Cancel";
                    _onclickTrigger.UseAjax = true;
                    _onclickTrigger.BlockForm = true;
                    _onclickTrigger.Method = HttpVerbs.Get;
                    this._btnCancelGen.OnClick.Add(_onclickTrigger);
                    // Passes the service action key "SelectCompanyDocs.Cancel" and the button to
                    // GetServiceActionConfiguration after the click trigger has been attached.
                    GetServiceActionConfiguration(new[] { "SelectCompanyDocs.Cancel" }, this._btnCancelGen);
                }
            }
        }
        
        /// <summary>
        /// Initializes the elements of the controller.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements come first, then the main form tree, so the
            // OnAfterInitializeElements hook runs only after every element built here exists.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Called when [document placeholders initialization].
        /// </summary>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // As written, this returns null for every key and element; the current perspective is
            // read, but no case uses it. An override can return perspective-specific placeholder
            // values.
            IValueWrapper<string> _valueDescriptor = null;
            SelectCompanyDocsPerspectiveEnum _currentPerspective = this.Model.CurrentPerspective;
            return _valueDescriptor;
        }
        /// <summary>
        /// Called when [document placeholders initialization].
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for every key unless overridden, in the same way as
            // InitializePerspectivePlaceholderValue.
            IValueWrapper<string> _valueDescriptor = null;
            SelectCompanyDocsPerspectiveEnum _currentPerspective = this.Model.CurrentPerspective;
            return _valueDescriptor;
        }
        /// <summary>
        /// Called when [document placeholders initialization].
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every key unless overridden, in the same way as the value and
            // help-text variants.
            IValueWrapper<string> _valueDescriptor = null;
            SelectCompanyDocsPerspectiveEnum _currentPerspective = this.Model.CurrentPerspective;
            return _valueDescriptor;
        }
        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears every element field, from the form root down to the bottom buttons. This lets
            // the lazy Initialize*Element methods, which build only when a field is null, rebuild
            // the whole tree on their next run.
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegionP2Gen = null;
            this._fdsSearchRegionP2GenTblSearchTable = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchForGen = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtInputText = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRowDC = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 = null;
            this._lblLabelDC = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 = null;
            this._lkpDocClassifLookup = null;
            this._hdnDocClassifLookupHidden = null;
            this._txtDocClassifLookupText = null;
            this._btnDocClassifLookupButton = null;
            this.spnDocClassifSpan = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearchButton = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            this._spnResultsGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            this._frmMainFormDivButtons = null;
            this._btnAddSelectedGen = null;
            this._btnCancelGen = null;
        }
        /// <summary>
        /// Sets the default values of the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Fills only the paging values that are still unset, so values already written by
            // bound arguments are kept. In Index it runs after ProcessIndexBoundArguments for that
            // reason. For example, with the setting "20" a fresh model gets StartIdx 1, EndIdx 20
            // and PageNumber 0.
            if (!this.Model.StartIdx.HasValue)
            {
                // StartIdx starts at 1, while PageNumber starts at 0.
                this.Model.StartIdx.Value = 1;
            }
            if (!this.Model.EndIdx.HasValue)
            {
                // int.Parse throws ArgumentNullException if the DefaultGridDatasourceSize app
                // setting is missing, and FormatException if it is not an integer.
                this.Model.EndIdx.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridDatasourceSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each collection property gets a new, empty node tree with its child list
            // initialized. Index calls this before ProcessIndexBoundArguments, so bound arguments
            // are written into fresh trees rather than into data from an earlier request.
            this.Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedDocs.Value.InitializeChildNodes();
            this.Model.CompanyDocuments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.CompanyDocuments.Value.InitializeChildNodes();
            this.Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            this.Model.DocClassificationEntries.Value.InitializeChildNodes();
            this.Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            this.Model.FilteredDocClassificationEntries.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Fills the Model properties with the values of the Main Form form values.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Updates the reference data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Updates the extensible attributes.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Creates the Controller's Model.
        /// </summary>
        /// <returns>The new created model.</returns>
        protected override SelectCompanyDocsModel CreateModel()
        {
            // Always uses the Index init action. It passes _currentPerspective as it stands,
            // whereas Index replaces a missing perspective with Default.
            return new SelectCompanyDocsModel(SelectCompanyDocsInitActionEnum.Index, this._currentPerspective);
        }
        /// <summary>
        /// Index that returns the view named <c>SelectCompanyDocs</c> with the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string docsIds)
        {
            // Kept in a field because the base ProcessIndexBoundArguments is empty, so docsIds
            // reaches the model only through code that reads this field, such as an override.
            this._indexDocsIds = docsIds;
            // With model storage enabled, every Index call replaces the model. The order is:
            // before hook, construction, after hook, empty collections, bound arguments, defaults
            // for still-unset values, then the context URL.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to Default.
                this.Model = new SelectCompanyDocsModel(SelectCompanyDocsInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : SelectCompanyDocsPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Stays empty when an Ajax request fails the credit check or the before meta-action,
            // so such a request gets no view, only the added message.
            ActionResult _actionResult = new EmptyResult();
            // The credit check, the before and after meta-actions and the credit recording all use
            // the action name; the other actions below follow the same pattern.
            if (this.HasCreditsToPerformAction(@"SelectCompanyDocs.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"Index"))
                {
                    _actionResult = this.IndexInternal();
                    // The after meta-action runs whatever IndexInternal returned, but credit is
                    // recorded only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction(@"Index");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key joins ScreenCode with the action path; for example,
                        // ScreenCode "X" gives "X.SelectCompanyDocs.Index".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".SelectCompanyDocs.Index", @"SelectCompanyDocs", @"CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"Index");
                    // A normal request still gets the full view, which shows the failure message,
                    // so elements must be initialized first; an Ajax request keeps the
                    // EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return _actionResult;
        }
        /// <summary>
        /// meta-action Index
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel may start a redirect; in that case nothing is rendered and an empty result
            // is returned.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building
            // elements or view actions.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Processes the bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }



        /// <summary>
        /// Retrieves the Index hyper link.
        /// </summary>
        /// <returns>Returns the Index hyper link</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link that carries only the perspective; docsIds is not included.
            // For example, the Default perspective gives
            // "Documents/SelectCompanyDocs/Index?Perspective=Default".
            StringBuilder _hyperLink = new StringBuilder();
            _hyperLink.Append(@"Documents/SelectCompanyDocs/Index");
            _hyperLink.AppendFormat(@"?{0}={1}", @"Perspective", this.Model.CurrentPerspective);
            return _hyperLink.ToString();
        }
        /// <summary>
        /// Retrieves the link to the local action method.
        /// </summary>
        /// <returns>The Hyper Link that represents the URL to the local Action Method.</returns>
        protected override string GetHyperLink()
        {
            string _link = null;
            if (this.Model != null)
            {
                // Only the Index init action maps to a link; any other InitAction value leaves the
                // link null, as does a null model.
                switch(this.Model.InitAction)
                {
                    case SelectCompanyDocsInitActionEnum.Index:
                        _link = this.GetIndexHyperLink();
                        break;
                }
            }
            return _link;
        }
        /// <summary>
        /// Retrieves the nw_page id.
        /// </summary>
        /// <returns>Return the nw_page id.</returns>
        protected override string GetPageId()
        {
            string nw_page = null;
            if (this.Model != null)
            {
                // With a model, only the Default perspective yields the page id, and other
                // perspectives give null. Without a model, the same id is returned.
                switch(this.Model.CurrentPerspective)
                {
                    case SelectCompanyDocsPerspectiveEnum.Default:
                        nw_page = @"77001171";
                        break;
                }
            }
            else
            {
                nw_page = @"77001171";
            }
            return nw_page;
        }
        /// <summary>
        /// Retrieves the nw_package id.
        /// </summary>
        /// <returns>Returns the nw_package id.</returns>
        protected override string GetPackageId()
        {
            string nw_package = null;
            if (this.Model != null)
            {
                // Unlike GetPageId, a null model yields a null package id, as does any perspective
                // other than Default.
                switch(this.Model.CurrentPerspective)
                {
                    case SelectCompanyDocsPerspectiveEnum.Default:
                        nw_package = @"documents.77001171";
                        break;
                }
            }
            return nw_package;
        }

        /// <summary>
        /// JsonResult that modifies the client side view in a way that it passes all passed Model Properties.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Confirm(string grdGridAddCompanyDocumentsSelection)
        {
            // The posted grid selection reaches SelectedDocs only when model storage is enabled;
            // otherwise Confirm renders without applying it.
            if (this.ModelStorageEnabled)
            {
                this.ProcessConfirmSelectionArguments(grdGridAddCompanyDocumentsSelection);
                this.UpdateCurrentContextUrl();
            }
            ActionResult _actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction(@"SelectCompanyDocs.Confirm"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"Confirm"))
                {
                    // ConfirmInternal rebuilds the elements and view actions and renders the full
                    // view with the current model.
                    _actionResult = this.ConfirmInternal();
                    this.ExecuteAfterActionMetaAction(@"Confirm");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".SelectCompanyDocs.Confirm", @"SelectCompanyDocs", @"CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"Confirm");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return _actionResult;
        }
        /// <summary>
        /// meta-action Confirm
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        protected virtual ActionResult ConfirmInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Parses the grid's selection string with ParseGridSelection and passes the resulting list
        /// to SelectedDocs.SetValueFromSelectionList.
        /// </summary>
        protected virtual void ProcessConfirmSelectionArguments(string grdGridAddCompanyDocumentsSelection)
        {
            this.Model.SelectedDocs.SetValueFromSelectionList(this.ParseGridSelection(grdGridAddCompanyDocumentsSelection));
        }

        /// <summary>
        /// JsonResult that modifies the client side view in a way that it passes all passed Model Properties.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel takes no arguments and has no model-storage step, so it goes straight to the
            // credit check.
            ActionResult _actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction(@"SelectCompanyDocs.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"Cancel"))
                {
                    _actionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction(@"Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".SelectCompanyDocs.Cancel", @"SelectCompanyDocs", @"CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return _actionResult;
        }
        /// <summary>
        /// meta-action Cancel
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        protected virtual ActionResult CancelInternal()
        {
            // Returns what CloseModal produces instead of a view, so no elements are initialized
            // on this path.
            return this.CloseModal();
        }
        
        /// <summary>
        /// JsonResult that modifies the client side view in a way that it passes all passed Model Properties.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText,string docClassifDesc)
        {
            // Both search arguments are stored before the model-storage check, so they are kept
            // even when storage is disabled. In this code neither ProcessSearchBoundArguments nor
            // SearchInternal reads them, so the search itself depends on code that does.
            this._searchInputText = inputText;
            this._searchDocClassifDesc = docClassifDesc;
            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult _actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction(@"SelectCompanyDocs.Search"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"Search"))
                {
                    _actionResult = this.SearchInternal();
                    this.ExecuteAfterActionMetaAction(@"Search");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".SelectCompanyDocs.Search", @"SelectCompanyDocs", @"CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"Search");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return _actionResult;
        }
        /// <summary>
        /// meta-action Search
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Processes the bound arguments.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// JsonResult that modifies the client side view by refreshing the body and passing all Grids values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAddCompanyDocumentsGoToPage(int startIdx, int endIdx, int pageNumber, SelectCompanyDocsPerspectiveEnum? currentPerspective, SelectCompanyDocsInitActionEnum? currentInitAction, string grdGridAddCompanyDocumentsSelection)
        {
            // Without model storage there may be no model yet. In that case one is rebuilt from
            // the posted perspective, with the service init call skipped, before the selection is
            // applied.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this._currentPerspective = currentPerspective;
                // Must be set before InitializeModel, because InitModelInternal checks this flag
                // to skip the documents service call.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // The posted grid selection is copied into SelectedDocs after the model-storage check
            // above, so the ticked documents are carried to the page that is rendered next.
            this.Model.SelectedDocs.SetValueFromSelectionList(this.ParseGridSelection(grdGridAddCompanyDocumentsSelection));
            // The concrete controller receives the raw paging numbers; this method only ensures
            // that a model exists and that the selection has been applied.
            return this.GridAddCompanyDocumentsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the GridAddCompanyDocuments grid.
        /// </summary>
        protected abstract ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        /// <summary>
        /// JsonResult that modifies the client side view by refreshing the body.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAddCompanyDocumentsOrderBy(string columnId, string sort, string grdGridAddCompanyDocumentsSelection)
        {
            // Unlike paging, sorting does not apply the posted selection here; the selection
            // string is passed on unchanged to the internal method.
            return this.GridAddCompanyDocumentsOrderByInternal(columnId, sort, grdGridAddCompanyDocumentsSelection);
        }
        /// <summary>
        /// Orders the grid by the given column.
        /// </summary>
        /// <param name="columnId">The column to sort.</param>
        /// <param name="sort">The column's direction to sort.</param>
        /// <param name="grdGridAddCompanyDocumentsSelection">The json string containing the selected ids of the grid.</param>
        /// <returns>
        /// An empty result.
        /// </returns>
        protected virtual ActionResult GridAddCompanyDocumentsOrderByInternal(string columnId, string sort, string grdGridAddCompanyDocumentsSelection)
        {
            // As written, sorting returns an empty result unless an override handles it.
            return new EmptyResult();
        }

        /// <summary>
        /// Inits the controller's model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // The service client is disposed when the using block ends, before FillModel runs, so
            // FillModel receives only the response message. The request is built from
            // CurrentUserContext and then extended by FillInitModelRequestMessage. CurrentPageName
            // is assigned after FillModel, so the screen label is what the model holds when this
            // method returns.
            if (!this.AvoidCallingInitTransaction)
            {
                InitSelectCompanyDocsModelResponseMessage _response = null;
                using(DocumentsServiceClient _client = new DocumentsServiceClient())
                {
                    InitSelectCompanyDocsModelRequestMessage _request = new InitSelectCompanyDocsModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(_request);
                    _response = _client.InitSelectCompanyDocsModel(_request);
                }
                this.FillModel(_response);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @""));
            }
        }
    }
}
