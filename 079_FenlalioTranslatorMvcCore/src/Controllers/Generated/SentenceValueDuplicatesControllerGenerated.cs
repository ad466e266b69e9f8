/*
 * Builds the server side of a screen that loads a list of languages and a grid of duplicate-count
 * rows (sentence code, sentence type, number of duplicated values) and renders them as a tree of
 * view elements. InitModelInternal calls the core service, and FillModel copies the reply into the
 * model. InitializeElements then builds the form top-down from fields that stay null until first
 * built, so each element is created once per controller instance until CleanElements clears them.
 * The public actions Index, DeleteDuplicates and ChangedLanguage all pass the same gate: a credit
 * check, a before-action meta action, the virtual ...Internal method, an after-action meta action,
 * then credit recording on success. The Delete Duplicates button and the language select send the
 * select's value as languageId by Ajax GET to DeleteDuplicates and ChangedLanguage, which store it
 * in a property before their work runs.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    
    
    /// <summary>
    /// Abstract, so only a derived controller can be routed to; it fixes the base controller's
    /// model type to SentenceValueDuplicatesModel, and every override below works on that type
    /// through Model.
    /// </summary>
    public abstract class SentenceValueDuplicatesControllerGenerated : Fenlalio.Translator.Mvc.TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesModel>
    {
        #region Readonly Fields
        /// <summary>
        /// AREA_NAME feeds AreaName, which the call-action triggers read. CONTROLLER_NAME feeds
        /// ControllerName and is also written straight into the same triggers. Changing one
        /// constant without the routes that match it leaves the button and select posting to an
        /// action that does not exist.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "SentenceValueDuplicates";
        private const string VIEW_NAME = "SentenceValueDuplicates";
        #endregion

        #region Constructors
        
        /// <summary>
        /// Protected and empty: with the class abstract, the only way to get an instance is through
        /// a derived controller's constructor, and no state is set here.
        /// </summary>
        protected SentenceValueDuplicatesControllerGenerated() 
             
        {
            
        }
        #endregion

        #region Fields
        /// <summary>
        /// Nullable perspective handed to new models. CreateModel passes it unchanged, while Index
        /// turns null into perspective 0 before constructing its model, so the two paths can give
        /// the model different perspective values.
        /// </summary>
        private SentenceValueDuplicatesPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Root of the element tree. InitializeMainFormElement fills it and publishes it as
        /// ViewData["frmMainForm"], which is how the view reaches the whole tree.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Each protected element field below starts null and is filled by the matching
        /// Initialize...Element method. The null checks in those methods make a second
        /// InitializeElements call reuse the existing elements, and CleanElements sets them back to
        /// null so they are rebuilt.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTopButtonRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTopButtonRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<SentenceValueDuplicatesControllerGenerated.ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
        /// <summary>
        /// Items of the top toolbar. InitializeTopButtonRowCell1ToolBarElement sets Back as
        /// DefaultSelected, and GetToolBarSelectedItem supplies the live selection, which is null
        /// unless a derived class overrides it.
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Back
            /// </summary>
            Back,
            /// <summary>
            /// Delete Duplicates
            /// </summary>
            DeleteDuplicates,
            /// <summary>
            /// Close
            /// </summary>
            ClosePopUp,
        }
        
        /// <summary>
        /// Delete Duplicates button. Its click trigger reads the language select's value at click
        /// time, so the select must exist by the time the tree is rendered, not when this button is
        /// built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDeleteDuplicates;
        /// <summary>
        /// Close button. Its visibility is a delegate that is evaluated when the element is read,
        /// not when it is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        /// <summary>
        /// Back link. An inline toolbar script hides it on the client by its Id, so its Id and that
        /// script have to stay in step.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPageTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPageTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnFindDuplicateSentenceValuesP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDuplicateSentenceValuesRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDuplicateSentenceValuesRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDuplicateSentenceValuesArea;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsDuplicateSentenceValuesAreaDivLanguageArea;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnLanguageGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2;
        /// <summary>
        /// Language drop-down bound to Model.LanguageId. Its current value is the languageId
        /// argument of both the Delete Duplicates and the ChangedLanguage triggers.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selLanguageSelect;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3;
        /// <summary>
        /// Grid bound to Model.FindDuplicatesResults. Its rows are created from that collection by
        /// a row creator, one row per item, with three span columns each.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdDuplicateSentenceValuesGrid;
        #endregion
        
        #region Static Methods
        #endregion



        #region Properties

        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName
        {
            get
            {
                // The same "Translator" literal is also passed to CreditViewAction in every action
                // and set as the toolbar's ReleaseName, so all of these must be edited together.
                return "Translator";
            }
        }
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Gets the Screen code.
        /// </summary>
        /// <value>The Screen code.</value>
        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of the credit keys recorded after a successful action and as
                // the screen passed to GetScreenLabelSentenceValue. For Index the recorded key
                // becomes "Translator.Core.SentenceValueDuplicates.SentenceValueDuplicates.Index".
                return "Translator.Core.SentenceValueDuplicates";
            }
        }

        /// <summary>
        /// Written at the start of DeleteDuplicates, before the bound-argument hook and the
        /// internal method run, so both can read the request's language id through
        /// DeleteDuplicatesLanguageId. It stays null when the query string has no usable
        /// languageId.
        /// </summary>
        private long? _deleteDuplicatesLanguageId;
    
        /// <summary>
        /// Public read and write access to the stored DeleteDuplicates argument. It holds the last
        /// value bound for this controller instance, which is no other action's value, since
        /// ChangedLanguage writes its own field.
        /// </summary>
        public long? DeleteDuplicatesLanguageId
        {
            get
            {
                return _deleteDuplicatesLanguageId;
            }
            set
            {
                _deleteDuplicatesLanguageId = value;
            }
        }

        /// <summary>
        /// Set first thing in ChangedLanguage from its languageId argument, so that later steps of
        /// that request can read the newly chosen language through ChangedLanguageLanguageId.
        /// </summary>
        private long? _changedLanguageLanguageId;
    
        /// <summary>
        /// Exposes the argument of the last ChangedLanguage call. A null value means the request
        /// carried no parseable languageId.
        /// </summary>
        public long? ChangedLanguageLanguageId
        {
            get
            {
                return _changedLanguageLanguageId;
            }
            set
            {
                _changedLanguageLanguageId = value;
            }
        }

        #endregion

        /// <summary>
        /// Built lazily by BreadCrumbAvailabledScreenCodes. It stays null until that method first
        /// runs.
        /// </summary>
        private List<string> availableScreenCodes;
    	/// <summary>
    /// Screens that the breadcrumb can use
    ///</summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
                // The first call creates an empty list and later calls return that same instance.
                // Anything added by a caller therefore persists for the life of this controller,
                // and nothing here ever adds an entry.
                if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
                return availableScreenCodes;    
    }
    	/// <summary>
    ///Sets the default values for the fields.
    /// <summary>
	protected override void SetModelDefaultValues()
        {
            
        }
        /// <summary>
    ///Initializes model attributes.
    /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }
        /// <summary>
        /// Fills the model with main form html form data. 
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
            
        }
        /// <summary>
        /// Updates the information for ref data and version of the norm for mainform model. 
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        /// <summary>
        /// Updates the mainForm extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        /// <summary>
        /// Creates the model.
        /// </summary>
        protected override SentenceValueDuplicatesModel CreateModel()
        {
            // Builds a model with the Index init action and the raw nullable perspective. This
            // differs from Index, which builds its own model with null mapped to perspective 0.
            return new SentenceValueDuplicatesModel(SentenceValueDuplicatesInitActionEnum.Index, _currentPerspective);
        }
        #region Actions

        /// <summary>
        /// Initializes the elements, initializes the model from the database services and then draws the view.
        /// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            // The model is recreated only when model storage is enabled. The order matters: the
            // before hook, construction, the after hook, attribute setup and then defaults, so
            // defaults are applied to attributes that already exist. When storage is disabled none
            // of this runs and Model is not replaced here.
            if (ModelStorageEnabled) {

                this.BeforeModelInstanciation();
                // When _currentPerspective is null the cast of 0 gives the perspective enum's zero
                // value. When it holds a value, that value is used unchanged.
                this.Model = new Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesModel(Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesInitActionEnum.Index, ((SentenceValueDuplicatesPerspectiveEnum)(this._currentPerspective.HasValue ? _currentPerspective.Value: 0)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // Default result. It survives only when a gate fails on an Ajax request, so an Ajax
            // caller that lacks credits or fails the before-action gets an empty response plus the
            // added message.
            var result = new System.Web.Mvc.EmptyResult() as System.Web.Mvc.ActionResult;
            // Credit check key for this action. The same short form
            // "SentenceValueDuplicates.<Action>" is used by each action and by
            // GetServiceActionConfiguration.
            if (this.HasCreditsToPerformAction("SentenceValueDuplicates.Index")) {
                // A false return from the before-action meta action stops IndexInternal from
                // running at all and sends control to the failure branch below.
                if (this.ExecuteBeforeActionMetaAction ("Index")) {
                    result = this.IndexInternal();
                    // The after-action meta action runs whenever the internal method returns
                    // normally, before success is checked. Credits are recorded only if
                    // IsActionSuccesful is still true after it.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()){
                        // Records use of the action under ScreenCode +
                        // ".SentenceValueDuplicates.Index", the area name and the release name. It
                        // is reached only on success, so a failed or blocked action records
                        // nothing.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction (((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)), this.ScreenCode + ".SentenceValueDuplicates.Index", "SentenceValueDuplicates", "Translator");
                        
                    }
                } else {
                    // For a normal request the page is rebuilt and redrawn with the current Model
                    // so the failure message can be shown. Elements are initialized first because
                    // the view reads them from the controller.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }else{
                // Same redraw rule as a failed before-action: a full view for a normal request and
                // an EmptyResult for Ajax.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
            }
            return result;
        }

            /// <summary>
        /// Initializes the elements, initializes the model from the database services and then draws the view.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel may begin a redirect. If it does, EmptyResult is returned so that no view
            // renders over the redirect, and elements are not built.
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            // AvoidInitializingElements lets a caller skip building the element tree and view
            // actions. The view is still returned with the same Model either way.
            if (!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
            /// <summary>
        /// Gets the index hyper link.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds the bookmark path from a fixed route plus the current perspective name. With
            // perspective Default the result is
            // "Core/SentenceValueDuplicates/Index?Perspective=Default".
            StringBuilder hyperlink = new StringBuilder();
             
            hyperlink.Append("Core/SentenceValueDuplicates/Index");
                              
             
            // AppendFormat calls ToString on the enum, so the member name, not its number, goes
            // into the query string. Model must not be null here, and GetHyperLink checks that
            // before calling.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
             
            return hyperlink.ToString();
        }
        /// <summary>
        /// Gets the hyper link to bookmark the current page.
        /// </summary>
        protected override string GetHyperLink()
        {
            // The result is null unless a model exists and was created for the Index init action.
            // That covers every model built in this class, since both construction paths pass
            // Index.
            string hyperlink = null;
            if (Model != null && Model.InitAction == SentenceValueDuplicatesInitActionEnum.Index) {
                hyperlink = GetIndexHyperLink();
            }
            return hyperlink;
        }

        /// <summary>
        /// Gets the page menu id.
        /// </summary>
        protected override string GetPageId()
        {
            // With no model the page id is the fixed value. With a model it is set only for the
            // Default perspective, so any other perspective returns null.
            string pageId = null;
            if (Model != null) {
                if (Model.CurrentPerspective == SentenceValueDuplicatesPerspectiveEnum.Default) {
                    pageId = "18000449";
                }
                
            }else{
                // The fallback for a missing model is the same literal as the Default case, so the
                // two branches must be changed together.
                pageId = "18000449";
            }
            return pageId;
        }
        /// <summary>
        /// Gets the package id.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here. The package id is returned only
            // when a model exists and its perspective is Default.
            string packageId = null;
            if (Model != null && Model.CurrentPerspective == SentenceValueDuplicatesPerspectiveEnum.Default) {
                packageId = "core.18000449";
            }
            return packageId;
        }
        
		/// <summary>
		/// GET action reached by the Delete Duplicates button through Ajax. The model binder fills
		/// languageId from the query string, and a missing or non-numeric value binds as null.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DeleteDuplicates(System.Nullable<long> @languageId)
        {
            // The argument is stored before any gate runs, so even a request refused for credits
            // leaves DeleteDuplicatesLanguageId holding the new value.
            this._deleteDuplicatesLanguageId = @languageId;
            if (ModelStorageEnabled)
            {
                // Both steps run only with model storage enabled: the bound-argument hook first,
                // then the current context URL update. With storage disabled neither runs,
                // although the gate below still does.
                this.ProcessDeleteDuplicatesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            var result = new System.Web.Mvc.EmptyResult() as System.Web.Mvc.ActionResult;
            if (this.HasCreditsToPerformAction("SentenceValueDuplicates.DeleteDuplicates")) {
                if (this.ExecuteBeforeActionMetaAction ("DeleteDuplicates")) {
                    // On success the result is whatever DeleteDuplicatesInternal returns, by
                    // default the redrawn full view.
                    result = this.DeleteDuplicatesInternal();
                    this.ExecuteAfterActionMetaAction("DeleteDuplicates");
                    if (this.IsActionSuccesful()){
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction (((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)), this.ScreenCode + ".SentenceValueDuplicates.DeleteDuplicates", "SentenceValueDuplicates", "Translator");
                    }
                } else {
                    // Same failure handling as Index: a message, and a redraw only for non-Ajax
                    // requests. Because the button always calls with Ajax, a button click that
                    // fails this gate returns an empty result.
                    this.AddExecuteBeforeActionFailedMessage("DeleteDuplicates");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }else{
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
            }
            return result;
        }

        
		/// <summary>
		/// Rebuilds elements and view actions and returns the view with the current Model. Unlike
		/// IndexInternal it does not call InitModel, does not check for a redirect and ignores
		/// AvoidInitializingElements, and nothing shown here uses the stored language id.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DeleteDuplicatesInternal()
        {
            this.InitializeElements();
                this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Hook for processing the stored DeleteDuplicates argument. It does nothing here and is
        /// called only when ModelStorageEnabled is true, after _deleteDuplicatesLanguageId is set.
        /// </summary>
        protected virtual void ProcessDeleteDuplicatesBoundArguments()
        {
            
        
        }
        
		/// <summary>
		/// GET action fired by the language select's click trigger through Ajax. It carries the
		/// select's value as languageId and follows the same gate as DeleteDuplicates.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ChangedLanguage(System.Nullable<long> @languageId)
        {
            // Stored before the gate, so a refused request still updates
            // ChangedLanguageLanguageId.
            this._changedLanguageLanguageId = @languageId;
            if (ModelStorageEnabled)
            {
                // This runs only with model storage enabled. The hook sees the new language id
                // because it was stored one step earlier.
                this.ProcessChangedLanguageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            var result = new System.Web.Mvc.EmptyResult() as System.Web.Mvc.ActionResult;
            if (this.HasCreditsToPerformAction("SentenceValueDuplicates.ChangedLanguage")) {
                if (this.ExecuteBeforeActionMetaAction ("ChangedLanguage")) {
                    // On success the returned result is ChangedLanguageInternal's view.
                    result = this.ChangedLanguageInternal();
                    this.ExecuteAfterActionMetaAction("ChangedLanguage");
                    if (this.IsActionSuccesful()){
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction (((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)), this.ScreenCode + ".SentenceValueDuplicates.ChangedLanguage", "SentenceValueDuplicates", "Translator");
                    }
                } else {
                    // Failure path identical to the other actions. An Ajax call from the select
                    // that fails the gate gets an EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ChangedLanguage");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }else{
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
            }
            return result;
        }

        
		/// <summary>
		/// Rebuilds elements and view actions and returns the view. It does not reload the model,
		/// so the grid shows the results already in Model, not results for the newly chosen
		/// language.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ChangedLanguageInternal()
        {
            this.InitializeElements();
                this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook for the stored ChangedLanguage argument. It runs only when
        /// ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessChangedLanguageBoundArguments()
        {
            
        
        }
        
		/// <summary>
		/// Grid sort endpoint. Unlike the other actions it has no credit check and no meta actions,
		/// and it passes the column id and sort text straight through.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DuplicateSentenceValuesGridOrderBy(string @columnId, string @sort)
        {
            return DuplicateSentenceValuesGridOrderByInternal(@columnId, @sort);
        }

        
		/// <summary>
		/// Returns an EmptyResult without touching Model. The grid's header columns are also built
		/// with DisplayOrderBy set to false.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DuplicateSentenceValuesGridOrderByInternal(string @columnId, string @sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    
        
        /// <summary>
        /// Initializes the model from the service.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and Model and
            // CurrentPageName are left as they are.
            if(!this.AvoidCallingInitTransaction){
                    Fenlalio.Translator.Services.Contracts.Core.InitSentenceValueDuplicatesModelResponseMessage resp = null;
                    // The using block disposes the service client right after the call. Only the
                    // response object is used after that, so FillModel never touches the client.
                    using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient svc = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient()){
                        // The request carries the current user context.
                        // FillInitModelRequestMessage then runs before the call so that a derived
                        // class can add fields to the request.
                        Fenlalio.Translator.Services.Contracts.Core.InitSentenceValueDuplicatesModelRequestMessage req = new Fenlalio.Translator.Services.Contracts.Core.InitSentenceValueDuplicatesModelRequestMessage(this.CurrentUserContext);
                        this.FillInitModelRequestMessage(req);
                        resp = svc.InitSentenceValueDuplicatesModel(req);
                    }
                    // FillModel needs a non-null response, since it reads resp members without a
                    // null check. If the service call throws, the exception leaves this method
                    // before FillModel runs.
                    this.FillModel(resp);
                    // Sets the page name from the label found under ScreenCode and the key
                    // "SentenceValueDuplicates". It is wrapped so the model holds a value wrapper,
                    // not a plain string.
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SentenceValueDuplicates"));
    }
    }
        /// <summary>
        /// Fills the model with info from the service response.
        ///</summary>
        protected virtual void FillModel(Fenlalio.Translator.Services.Contracts.Core.InitSentenceValueDuplicatesModelResponseMessage resp)
        { 
            // A list is copied only when it is present and non-empty. A null or empty
            // resp.Languages leaves Model.Languages untouched, so the select keeps its earlier
            // options, if it had any.
            if (resp.Languages != null && resp.Languages.Count > 0) {
                // CoreModelsAdapter.Transform receives the existing model value and the service
                // list and returns the new model value. OriginalValue is then set to the same
                // result so the field starts out matching its baseline.
                Model.Languages.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.Languages.Value, resp.Languages);
                Model.Languages.OriginalValue = Model.Languages.Value;
            }
            // Same rule for the grid rows: an empty result list leaves FindDuplicatesResults as it
            // was, so the grid does not get cleared by an empty reply.
            if (resp.FindDuplicatesResults != null && resp.FindDuplicatesResults.Count > 0) {
                Model.FindDuplicatesResults.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FindDuplicatesResults.Value, resp.FindDuplicatesResults);
                Model.FindDuplicatesResults.OriginalValue = Model.FindDuplicatesResults.Value;
            }
            // The language id is written only when the response has one. A null in the response
            // keeps the model's previous LanguageId, which also drives which option the select
            // marks as selected.
            if (resp.LanguageId.HasValue) {
                Model.LanguageId.Value = resp.LanguageId;
                Model.LanguageId.OriginalValue = Model.LanguageId.Value;
            }
        
            // OnAfterFillModel runs after all three copies, so an override sees the fully filled
            // model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the initialization request message.
        ///</summary>
        /// <param name="req">The request message.</param>
        protected virtual void FillInitModelRequestMessage(Fenlalio.Translator.Services.Contracts.Core.InitSentenceValueDuplicatesModelRequestMessage req)
        {
        }
        #endregion
        #region Initialize Elements

        /// <summary>
        /// base.InitializeElements runs first, then the main form subtree, then
        /// OnAfterInitializeElements, so the hook can reach every element built below.
        /// </summary>
        public override void InitializeElements() 
        {
            base.InitializeElements();   
            this.InitializeMainFormElement();  
            
            this.OnAfterInitializeElements();
        }

        public virtual void InitializeMainFormElement()
        {    
            // The form is built and stored in ViewData only on its first build. After
            // CleanElements nulls the field it is rebuilt and the ViewData entry is replaced.
            if (_frmMainForm == null)  
            { 
                     _frmMainForm = new MVCViewForm();   
                   _frmMainForm.Controller = this;   
                   _frmMainForm.Id = "frmMainForm";
                 
                 _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child table is built before it is added. Adding first would put a null child
                // into the collection, because the field would still be unset.
                this.InitializeMainFormMainElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMain);
                    ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// The main table's rows are added in order: the toolbar row, the page title row, then the
        /// duplicates area row. ChildElements keeps that order.
        /// </summary>
        public virtual void InitializeMainFormMainElement()
        {   
            if (_frmMainFormTblMain == null)  
            {  
                     _frmMainFormTblMain = new MVCViewTable();    
                   _frmMainFormTblMain.Controller = this;    
                   _frmMainFormTblMain.Id = "frmMainForm_tblMain";  
                  _frmMainFormTblMain.CssClass = "FormContainer";
                  _frmMainFormTblMain.ParentElement = _frmMainForm; 
                _frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
                this.InitializePageTitleRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trPageTitleRow);
                this.InitializeDuplicateSentenceValuesRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trDuplicateSentenceValuesRow);
            }
        }
        /// <summary>
        /// A row holds its cells in a Cells collection, not in ChildElements. Its single cell is
        /// built and then added.
        /// </summary>
        public virtual void InitializeTopButtonRowElement()
        {   
            if (_trTopButtonRow == null)  
            {  
                     _trTopButtonRow = new MVCViewTableRow();    
                   _trTopButtonRow.Controller = this;    
                   _trTopButtonRow.Id = "trTopButtonRow";  
                  _trTopButtonRow.ParentElement = _frmMainFormTblMain; 
                    _trTopButtonRow.Cells = new MVCViewTableCellCollection(); 
                    this.InitializeTopButtonRowCell1Element();
                    _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
            }
        }
        /// <summary>
        /// The single cell of the top row holds only the toolbar widget.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1Element()
        {   
            if (_trTopButtonRowTdCell1 == null)  
            {  
                     _trTopButtonRowTdCell1 = new MVCViewTableCell();    
                   _trTopButtonRowTdCell1.Controller = this;    
                   _trTopButtonRowTdCell1.Id = "trTopButtonRow_tdCell1";  
                  _trTopButtonRowTdCell1.ParentElement = _trTopButtonRow; 
                _trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopButtonRowCell1ToolBarElement();
                _trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
            }
        }
        /// <summary>
        /// The toolbar is built only once. Left elements hold the Back link, right elements hold
        /// Delete Duplicates and then Close, and OnPageToolBarInitialize runs last with the whole
        /// toolbar.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarElement()
        { 
            if (_trTopButtonRowTdCell1TbToolBar == null)  
            {    
                     _trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");    
                   _trTopButtonRowTdCell1TbToolBar.Controller = this;    
                   _trTopButtonRowTdCell1TbToolBar.Id = "trTopButtonRow_tdCell1_tbToolBar";  
                  _trTopButtonRowTdCell1TbToolBar.ParentElement = _trTopButtonRowTdCell1; 
                  _trTopButtonRowTdCell1TbToolBar.DefaultSelected = ToolBarEnum.Back;
                  // The selection is a delegate, read when the toolbar asks for it. By default
                  // GetToolBarSelectedItem returns null, with Back set as the default item just
                  // above.
                  _trTopButtonRowTdCell1TbToolBar.Selected = () => this.GetToolBarSelectedItem();
                  _trTopButtonRowTdCell1TbToolBar.ReleaseName = "Translator";
                  // The translation callback ignores folderName and wraps folderLabel as given.
                  // For example, a label "Tools" comes back as "Tools".
                  _trTopButtonRowTdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) =>  new StringValueWrapper(folderLabel);
                _trTopButtonRowTdCell1TbToolBar.LeftElements = 
                        new MVCViewElementCollection();
                        this.InitializeTopButtonRowCell1ToolBarBackElement();
                    _trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
                        // The inline client script hides the Back link when the browser history
                        // has exactly one entry. It finds the link by the Id set in
                        // InitializeTopButtonRowCell1ToolBarBackElement, so renaming that Id
                        // breaks the hiding.
                        _trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() {Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"});
                
                _trTopButtonRowTdCell1TbToolBar.RightElements = 
                        new MVCViewElementCollection();
                        // The right-side order sets Delete Duplicates before Close in
                        // RightElements.
                        this.InitializeDeleteDuplicatesElement();
                    _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnDeleteDuplicates);
                        this.InitializeTopButtonRowCell1ToolBarClosePopUpElement();
                    _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                 this.OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Builds the Delete Duplicates button. The text wrapper is created on every call, even
        /// when the button already exists, but it is applied only on the first build.
        /// </summary>
        public virtual void InitializeDeleteDuplicatesElement()
        {                                 
            var text = new StringValueWrapper("Delete Duplicates");
            if (_btnDeleteDuplicates == null)  
            {   
                     _btnDeleteDuplicates = new MVCViewButton("Translator.Core.SentenceValueDuplicates.btnDeleteDuplicates");    
                   _btnDeleteDuplicates.Controller = this;    
                   _btnDeleteDuplicates.Id = "btnDeleteDuplicates";
                  
                  _btnDeleteDuplicates.ParentElement = _trTopButtonRowTdCell1TbToolBar; 
                  _btnDeleteDuplicates.HelpText = text;
                  
                  _btnDeleteDuplicates.Title = text; 
                  _btnDeleteDuplicates.Text = text; 
                // This block runs only when the button text is a StringFormatValueWrapper. It
                // serializes each format value, with an empty string for a value that has none,
                // into the data-sentencevalues attribute. For values "a" and a missing one the
                // list is [{nullKey:"", nullValue:"a"}, {nullKey:"", nullValue:""}].
                if (_btnDeleteDuplicates.Text is StringFormatValueWrapper) 
                {
                    List<object> sentenceValues = new List<object>();
                    var formatText = _btnDeleteDuplicates.Text as StringFormatValueWrapper;
                    foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }
                    _btnDeleteDuplicates.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                 // The click sends an Ajax GET to DeleteDuplicates in this area and controller and
                 // blocks the form while it runs. The select is passed as a lambda, so its value
                 // is read from _selLanguageSelect when the trigger is rendered or fired, even
                 // though the select is built later in the tree.
                 _btnDeleteDuplicates.OnClick.Add(new MVCViewElementCallActionTrigger (){
                    AreaName = this.AreaName,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "DeleteDuplicates",
                      UseAjax = true,
                    BlockForm = true, 
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument () {Name = "languageId", Value = new MVCViewFormElementArgumentValue () { Element = () => _selLanguageSelect, AddEncodeUri = true }
                     }
        )
        
                });
            // The button's service action configuration is looked up under the same key that
            // DeleteDuplicates passes to HasCreditsToPerformAction.
            this.GetServiceActionConfiguration(new List<string>{"SentenceValueDuplicates.DeleteDuplicates"} ,  _btnDeleteDuplicates);
             }
        }
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
        {                                 
            var text = new StringValueWrapper("Close");
            if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)  
            {   
                     _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Translator.Core.SentenceValueDuplicates.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");    
                   _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;    
                   _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp";
                  
                   // Visibility is evaluated lazily: the button shows when the model says to
                   // display as a popup or when this controller is a support controller. It reads
                   // DisplayViewAsPopup.Value.Value, so that value is taken to be set whenever the
                   // delegate runs.
                   _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?> (() => this.Model.DisplayViewAsPopup.Value.Value ||  this.IsSupportController  );
                  
                  _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = _trTopButtonRowTdCell1TbToolBar; 
                  _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = text;
                  
                  _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Title = text; 
                  _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = text; 
                if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) 
                {
                    List<object> sentenceValues = new List<object>();
                    var formatText = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }
                    _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                 // The click runs the client-side function CloseModalSupportView; no server action
                 // is called.
                 _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger (){
                    MethodName = "CloseModalSupportView"
                });
             }
             }
        public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
        {                                 
            var text = new StringValueWrapper("Back");
            if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)  
            {   
                     // Builds the Back link. Its text is a StringBuilderValueWrapper holding one
                     // "Back" value, while the title and help text use the plain wrapper.
                     _trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Translator.Core.SentenceValueDuplicates.nullBrowser");    
                   _trTopButtonRowTdCell1TbToolBarLnkBack.Controller = this;    
                   _trTopButtonRowTdCell1TbToolBarLnkBack.Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack";
                 _trTopButtonRowTdCell1TbToolBarLnkBack.CssClass = "LinkBack";
                  _trTopButtonRowTdCell1TbToolBarLnkBack.ParentElement = _trTopButtonRowTdCell1TbToolBar; 
                  _trTopButtonRowTdCell1TbToolBarLnkBack.HelpText = text;
                  
                  _trTopButtonRowTdCell1TbToolBarLnkBack.Title = text; 
                  _trTopButtonRowTdCell1TbToolBarLnkBack.Text = new StringBuilderValueWrapper() {Values = new CustomList<IValueWrapper<string>> {new StringValueWrapper("Back")}};            
                  // Opening in a new window is a delegate that always returns false, so the link
                  // always navigates in the same window.
                  _trTopButtonRowTdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(()  => false);
                // Runs only when the link text is a StringFormatValueWrapper, which depends on
                // whether the StringBuilderValueWrapper set just above is one.
                if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper) 
                {
                    List<object> sentenceValues = new List<object>();
                    var formatText = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }
                    _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                 // The click redirects to Model.PreviousContextUrl, read through a lambda, so the
                 // URL used is the one the model holds when the trigger is evaluated, not when the
                 // link was built.
                 _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()  {
                    Controller = this,
                    Referer =  () =>  Model.PreviousContextUrl 
                });
             }
        }
        /// <summary>
        /// The title row is the second row of the main table and has a single cell holding the page
        /// title.
        /// </summary>
        public virtual void InitializePageTitleRowElement()
        {   
            if (_trPageTitleRow == null)  
            {  
                     _trPageTitleRow = new MVCViewTableRow();    
                   _trPageTitleRow.Controller = this;    
                   _trPageTitleRow.Id = "trPageTitleRow";  
                  _trPageTitleRow.ParentElement = _frmMainFormTblMain; 
                    _trPageTitleRow.Cells = new MVCViewTableCellCollection(); 
                    this.InitializePageTitleRowCell1Element();
                    _trPageTitleRow.Cells.Add(_trPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// The title cell holds only the page title element.
        /// </summary>
        public virtual void InitializePageTitleRowCell1Element()
        {   
            if (_trPageTitleRowTdCell1 == null)  
            {  
                     _trPageTitleRowTdCell1 = new MVCViewTableCell();    
                   _trPageTitleRowTdCell1.Controller = this;    
                   _trPageTitleRowTdCell1.Id = "trPageTitleRow_tdCell1";  
                  _trPageTitleRowTdCell1.ParentElement = _trPageTitleRow; 
                _trPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFindDuplicateSentenceValuesP2GenElement();
                _trPageTitleRowTdCell1.ChildElements.Add(_spnFindDuplicateSentenceValuesP2Gen);
            }
        }
        /// <summary>
        /// The text "Find Duplicate Sentence Values" serves as title, help text and display text.
        /// The format-values attribute is added only if that text is a StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeFindDuplicateSentenceValuesP2GenElement()
        {
            if (_spnFindDuplicateSentenceValuesP2Gen == null)                                  
            {
              var text = new StringValueWrapper("Find Duplicate Sentence Values");
             _spnFindDuplicateSentenceValuesP2Gen = new MVCViewPageTitle("Translator.Core.SentenceValueDuplicates.spnFindDuplicateSentenceValuesP2Gen");
               _spnFindDuplicateSentenceValuesP2Gen.Controller = this;
               _spnFindDuplicateSentenceValuesP2Gen.Id = "spnFindDuplicateSentenceValuesP2Gen";
              
                     _spnFindDuplicateSentenceValuesP2Gen.ParentElement = _trPageTitleRowTdCell1;
                     _spnFindDuplicateSentenceValuesP2Gen.HelpText = text;
                     _spnFindDuplicateSentenceValuesP2Gen.Title = text;
                     _spnFindDuplicateSentenceValuesP2Gen.Text = text;
                if (_spnFindDuplicateSentenceValuesP2Gen.Text is StringFormatValueWrapper)                              
                {                              
                    List<object> sentenceValues = new List<object>();                               
                    var formatText = _spnFindDuplicateSentenceValuesP2Gen.Text as StringFormatValueWrapper;                               
                    foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }                                
                    _spnFindDuplicateSentenceValuesP2Gen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }                                 
        /// <summary>
        /// The third main row contains one cell, which holds the fieldset with the language picker
        /// and the grid.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesRowElement()
        {   
            if (_trDuplicateSentenceValuesRow == null)  
            {  
                     _trDuplicateSentenceValuesRow = new MVCViewTableRow();    
                   _trDuplicateSentenceValuesRow.Controller = this;    
                   _trDuplicateSentenceValuesRow.Id = "trDuplicateSentenceValuesRow";  
                  _trDuplicateSentenceValuesRow.ParentElement = _frmMainFormTblMain; 
                    _trDuplicateSentenceValuesRow.Cells = new MVCViewTableCellCollection(); 
                    this.InitializeDuplicateSentenceValuesRowCell1Element();
                    _trDuplicateSentenceValuesRow.Cells.Add(_trDuplicateSentenceValuesRowTdCell1);
            }
        }
        /// <summary>
        /// The cell's only child is the duplicates fieldset.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesRowCell1Element()
        {   
            if (_trDuplicateSentenceValuesRowTdCell1 == null)  
            {  
                     _trDuplicateSentenceValuesRowTdCell1 = new MVCViewTableCell();    
                   _trDuplicateSentenceValuesRowTdCell1.Controller = this;    
                   _trDuplicateSentenceValuesRowTdCell1.Id = "trDuplicateSentenceValuesRow_tdCell1";  
                  _trDuplicateSentenceValuesRowTdCell1.ParentElement = _trDuplicateSentenceValuesRow; 
                _trDuplicateSentenceValuesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDuplicateSentenceValuesAreaElement();
                _trDuplicateSentenceValuesRowTdCell1.ChildElements.Add(_fdsDuplicateSentenceValuesArea);
            }
        }
        /// <summary>
        /// The fieldset legend, title and help text are all "Counters by Language", and
        /// SentenceCode names the resource key for its help text. The language area is added before
        /// the grid, so the picker comes above the results.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaElement()
        {
            if (_fdsDuplicateSentenceValuesArea == null)                                  
            {
              var text = new StringValueWrapper("Counters by Language");
             _fdsDuplicateSentenceValuesArea = new MVCViewFieldSet("Translator.Core.SentenceValueDuplicates.fdsDuplicateSentenceValuesArea");
               _fdsDuplicateSentenceValuesArea.Controller = this;
               _fdsDuplicateSentenceValuesArea.Id = "fdsDuplicateSentenceValuesArea";
              
                     _fdsDuplicateSentenceValuesArea.ParentElement = _trDuplicateSentenceValuesRowTdCell1;
                     _fdsDuplicateSentenceValuesArea.HelpText = text;
                     _fdsDuplicateSentenceValuesArea.Title = text;
                      _fdsDuplicateSentenceValuesArea.Legend = text;
               _fdsDuplicateSentenceValuesArea.SentenceCode = "Translator.Core.SentenceValueDuplicates.fdsDuplicateSentenceValuesArea.ScreenElementHelpText";
                _fdsDuplicateSentenceValuesArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDuplicateSentenceValuesAreaLanguageAreaElement();
                _fdsDuplicateSentenceValuesArea.ChildElements.Add(_fdsDuplicateSentenceValuesAreaDivLanguageArea);
                this.InitializeDuplicateSentenceValuesGridElement();
                _fdsDuplicateSentenceValuesArea.ChildElements.Add(_grdDuplicateSentenceValuesGrid);
            }
        }
        /// <summary>
        /// The language area div wraps the one-row language table.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaElement()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageArea == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageArea = new MVCViewDiv();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageArea.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageArea.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea";  
                  _fdsDuplicateSentenceValuesAreaDivLanguageArea.ParentElement = _fdsDuplicateSentenceValuesArea; 
                _fdsDuplicateSentenceValuesAreaDivLanguageArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableElement();
                _fdsDuplicateSentenceValuesAreaDivLanguageArea.ChildElements.Add(_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable);
            }
        }
        /// <summary>
        /// The language table holds a single row, and the row's three cells are added in
        /// InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Element.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableElement()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable = new MVCViewTable();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea_tblLanguageTable";  
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageArea; 
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Element();
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable.ChildElements.Add(_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1);
            }
        }
        /// <summary>
        /// The row's three cells are, in order, the label cell, the field cell with the select, and
        /// the validation cell.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Element()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1 == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1 = new MVCViewTableRow();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea_tblLanguageTable_trRow1";  
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable; 
                    _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Cells = new MVCViewTableCellCollection(); 
                    this.InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell1Element();
                    _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Cells.Add(_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1);
                    this.InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell2Element();
                    _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Cells.Add(_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2);
                    this.InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell3Element();
                    _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1.Cells.Add(_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// The label cell carries CssClass "Label" and holds the "Language" span.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell1Element()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1 == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1 = new MVCViewTableCell();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea_tblLanguageTable_trRow1_tdCell1";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.CssClass = "Label";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1; 
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLanguageGenElement();
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1.ChildElements.Add(_spnLanguageGen);
            }
        }
        /// <summary>
        /// The "Language" text is used for the span's help text, title and display text.
        /// </summary>
        public virtual void InitializeLanguageGenElement()
        {
            if (_spnLanguageGen == null)                                  
            {
              var text = new StringValueWrapper("Language");
             _spnLanguageGen = new MVCViewSpan("Translator.Core.SentenceValueDuplicates.spnLanguageGen");
               _spnLanguageGen.Controller = this;
               _spnLanguageGen.Id = "spnLanguageGen";
              
                     _spnLanguageGen.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1;
                     _spnLanguageGen.HelpText = text;
                     _spnLanguageGen.Title = text;
                     _spnLanguageGen.Text = text;
                if (_spnLanguageGen.Text is StringFormatValueWrapper)                              
                {                              
                    List<object> sentenceValues = new List<object>();                               
                    var formatText = _spnLanguageGen.Text as StringFormatValueWrapper;                               
                    foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }                                
                    _spnLanguageGen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }                                 
        /// <summary>
        /// The field cell carries CssClass "Field" and holds the language select.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell2Element()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2 == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2 = new MVCViewTableCell();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea_tblLanguageTable_trRow1_tdCell2";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.CssClass = "Field";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1; 
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLanguageSelectElement();
                _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2.ChildElements.Add(_selLanguageSelect);
            }
        }
        /// <summary>
        /// Builds the language select. Its title and help text are empty, and its value comes from
        /// Model.LanguageId through ValueNode, read when the select is rendered.
        /// </summary>
        public virtual void InitializeLanguageSelectElement()
        {                                 
            var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selLanguageSelect == null)  
            {    
                     _selLanguageSelect = new MVCViewSelect("Translator.Core.SentenceValueDuplicates.selLanguageSelect");    
                   _selLanguageSelect.Controller = this;    
                   _selLanguageSelect.Id = "selLanguageSelect";
                  _selLanguageSelect.Name = "selLanguageSelect";
                  _selLanguageSelect.ValueNode = () => this.Model.LanguageId;
                  _selLanguageSelect.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2; 
                  _selLanguageSelect.HelpText = text;
                  
                  _selLanguageSelect.Title = text; 
                   _selLanguageSelect.LoadMSDropdownScript = false;
                  _selLanguageSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
                  // The option creator makes one option per Model.Languages entry, with Name as
                  // text and Id as value. An option is selected when Model.LanguageId has a value
                  // equal to the item's Id. For example, with LanguageId 3 and items with Ids 1
                  // and 3, only the second option is selected. The Languages node is captured when
                  // the select is built.
                  _selLanguageSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(this.Model.Languages, new MVCViewOptionValueNodeCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(item  => new MVCViewOption(){Text = item.Value.Name, Value= item.Value.Id, Selected = Model.LanguageId.HasValue && Model.LanguageId.Value.Equals(item.Value.Id.Value)})  );
                 // The trigger is attached to OnClick, not to a change event. It sends an Ajax GET
                 // to ChangedLanguage with the select's own value as languageId.
                 _selLanguageSelect.OnClick.Add(new MVCViewElementCallActionTrigger (){
                    AreaName = this.AreaName,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ChangedLanguage",
                      UseAjax = true,
                    BlockForm = true, 
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument () {Name = "languageId", Value = new MVCViewFormElementArgumentValue () { Element = () => _selLanguageSelect, AddEncodeUri = true }
                     }
        )
        
                });
                                    // Registers a node id named like the select's Name on
                                    // Model.LanguageId. This happens only if that node exists and
                                    // is enabled, so a disabled LanguageId gets no node id.
                                    if( Model.LanguageId != null && Model.LanguageId.IsEnabled)                                                                                      
                    {
                        var nodeId = new MVCViewElementNodeIdentifier (Model.LanguageId);
                        nodeId.Name = "selLanguageSelect";
                        Model.LanguageId.NodeId = nodeId;
                    }
                    // The select's service action configuration uses the ChangedLanguage key, the
                    // same one that action checks credits against.
                    this.GetServiceActionConfiguration(new List<string>{"SentenceValueDuplicates.ChangedLanguage"} ,  _selLanguageSelect);
             }
        }
        /// <summary>
        /// The third cell carries CssClass "Validation" and is created with no child elements.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesAreaLanguageAreaLanguageTableRow1Cell3Element()
        {   
            if (_fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3 == null)  
            {  
                     _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3 = new MVCViewTableCell();    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3.Controller = this;    
                   _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3.Id = "fdsDuplicateSentenceValuesArea_divLanguageArea_tblLanguageTable_trRow1_tdCell3";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3.CssClass = "Validation";
                  _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3.ParentElement = _fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1; 
            }
        }
        /// <summary>
        /// Builds the results grid from Model.FindDuplicatesResults, with no selection and the
        /// FenlalioGrid table class. The title and help text are empty.
        /// </summary>
        public virtual void InitializeDuplicateSentenceValuesGridElement()
        {                                 
            var text = new StringValueWrapper("");
            
            if (_grdDuplicateSentenceValuesGrid == null)  
            {    
                     _grdDuplicateSentenceValuesGrid = new MVCViewGrid("Translator.Core.SentenceValueDuplicates.grdDuplicateSentenceValuesGrid");    
                   _grdDuplicateSentenceValuesGrid.Controller = this;    
                   _grdDuplicateSentenceValuesGrid.Id = "grdDuplicateSentenceValuesGrid";
                  _grdDuplicateSentenceValuesGrid.ValueNode = () => this.Model.FindDuplicatesResults;
                  _grdDuplicateSentenceValuesGrid.ParentElement = _fdsDuplicateSentenceValuesArea; 
                  _grdDuplicateSentenceValuesGrid.HelpText = text;
                  
                  _grdDuplicateSentenceValuesGrid.Title = text; 
                  _grdDuplicateSentenceValuesGrid.TableCssClass = "FenlalioGrid";
                  _grdDuplicateSentenceValuesGrid.IsSelectable = false;
                 
                    // The three header columns take widths of 60%, 20% and 20%, which adds up to
                    // 100%. Each has DisplayOrderBy set to false, and their Ids are what each row
                    // column's HeaderId points to.
                    var tdSentenceCodeColDuplicateSentenceValuesGridColumn = new MVCViewGridHeaderColumn("Translator.Core.SentenceValueDuplicates.tdSentenceCodeColP2Gen@");
                    tdSentenceCodeColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGrid_thSentenceCodeCol";                  
                    tdSentenceCodeColDuplicateSentenceValuesGridColumn.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper("Sentence Code");                
                    tdSentenceCodeColDuplicateSentenceValuesGridColumn.DisplayOrderBy = false;                
                    tdSentenceCodeColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("60%");                 _grdDuplicateSentenceValuesGrid.HeaderColumns.Add(tdSentenceCodeColDuplicateSentenceValuesGridColumn);
                    var tdSentenceTypeColDuplicateSentenceValuesGridColumn = new MVCViewGridHeaderColumn("Translator.Core.SentenceValueDuplicates.tdSentenceTypeColP2Gen@");
                    tdSentenceTypeColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGrid_thSentenceTypeCol";                  
                    tdSentenceTypeColDuplicateSentenceValuesGridColumn.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper("Sentence Type");                
                    tdSentenceTypeColDuplicateSentenceValuesGridColumn.DisplayOrderBy = false;                
                    tdSentenceTypeColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("20%");                 _grdDuplicateSentenceValuesGrid.HeaderColumns.Add(tdSentenceTypeColDuplicateSentenceValuesGridColumn);
                    var tdNumDuplicatesColDuplicateSentenceValuesGridColumn = new MVCViewGridHeaderColumn("Translator.Core.SentenceValueDuplicates.tdNumDuplicatesColP2Gen@");
                    tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGrid_thNumDuplicatesCol";                  
                    tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper("Nr. Duplicated Values");                
                    tdNumDuplicatesColDuplicateSentenceValuesGridColumn.DisplayOrderBy = false;                
                    tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("20%");                 _grdDuplicateSentenceValuesGrid.HeaderColumns.Add(tdNumDuplicatesColDuplicateSentenceValuesGridColumn);
            // The row creator is called once per item with its row index. It builds a row that
            // copies the grid's visibility, then adds the code, type and duplicate-count columns
            // in header order. The column Ids are the same in every row, while the span Ids inside
            // carry the row index.
            _grdDuplicateSentenceValuesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FindDuplicatesQueryResultSetModelValueNode, FindDuplicatesQueryResultSetModel>(this.Model.FindDuplicatesResults, (rowIdxDuplicateSentenceValuesGrid, item) => {
                var duplicateSentenceValuesGridRow = new MVCViewGridRow(_grdDuplicateSentenceValuesGrid, rowIdxDuplicateSentenceValuesGrid);
                duplicateSentenceValuesGridRow.Controller = this;                 duplicateSentenceValuesGridRow.IsVisible = _grdDuplicateSentenceValuesGrid.IsVisible;                 var tdSentenceCodeColDuplicateSentenceValuesGridColumn = new MVCViewGridColumn(duplicateSentenceValuesGridRow);                  tdSentenceCodeColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGridtd_thSentenceCodeCol"; tdSentenceCodeColDuplicateSentenceValuesGridColumn.HeaderId = "grdDuplicateSentenceValuesGrid_thSentenceCodeCol";                  tdSentenceCodeColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("60%"); duplicateSentenceValuesGridRow.Columns.Add(tdSentenceCodeColDuplicateSentenceValuesGridColumn);                  var tdSentenceCodeColDuplicateSentenceValuesGridCode = InitializeSentenceCodeColP2GenCodeElement(tdSentenceCodeColDuplicateSentenceValuesGridColumn, item, rowIdxDuplicateSentenceValuesGrid);                 tdSentenceCodeColDuplicateSentenceValuesGridColumn.Elements.Add(tdSentenceCodeColDuplicateSentenceValuesGridCode);                 var tdSentenceTypeColDuplicateSentenceValuesGridColumn = new MVCViewGridColumn(duplicateSentenceValuesGridRow);                  tdSentenceTypeColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGridtd_thSentenceTypeCol"; tdSentenceTypeColDuplicateSentenceValuesGridColumn.HeaderId = "grdDuplicateSentenceValuesGrid_thSentenceTypeCol";                  tdSentenceTypeColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("20%"); duplicateSentenceValuesGridRow.Columns.Add(tdSentenceTypeColDuplicateSentenceValuesGridColumn);                  var tdSentenceTypeColDuplicateSentenceValuesGridSentenceType = InitializeSentenceTypeColP2GenSentenceTypeElement(tdSentenceTypeColDuplicateSentenceValuesGridColumn, item, rowIdxDuplicateSentenceValuesGrid);                 tdSentenceTypeColDuplicateSentenceValuesGridColumn.Elements.Add(tdSentenceTypeColDuplicateSentenceValuesGridSentenceType);                 var tdNumDuplicatesColDuplicateSentenceValuesGridColumn = new MVCViewGridColumn(duplicateSentenceValuesGridRow);                  tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Id = "grdDuplicateSentenceValuesGridtd_thNumDuplicatesCol"; tdNumDuplicatesColDuplicateSentenceValuesGridColumn.HeaderId = "grdDuplicateSentenceValuesGrid_thNumDuplicatesCol";                  tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Width = new System.Web.UI.WebControls.Unit("20%"); duplicateSentenceValuesGridRow.Columns.Add(tdNumDuplicatesColDuplicateSentenceValuesGridColumn);                  var tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates = InitializeNumDuplicatesColP2GenNumDuplicatesElement(tdNumDuplicatesColDuplicateSentenceValuesGridColumn, item, rowIdxDuplicateSentenceValuesGrid);                 tdNumDuplicatesColDuplicateSentenceValuesGridColumn.Elements.Add(tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates);
                return duplicateSentenceValuesGridRow;
            }    );
                    // The node id of the results collection is set only when it exists and is
                    // enabled. It takes the grid's Id as its name.
                    if( Model.FindDuplicatesResults != null && Model.FindDuplicatesResults.IsEnabled)
                    {
                        var nodeId = new MVCViewElementNodeIdentifier (Model.FindDuplicatesResults);
                        nodeId.Name = "grdDuplicateSentenceValuesGrid";
                        Model.FindDuplicatesResults.NodeId = nodeId;
                    }
            }
        }
        /// <summary>
        /// Builds the code span for one row. For row 2 the Id is
        /// "tdSentenceCodeColP2Gen_spnCode_2". The text is null when the row or its Code has no
        /// value, and a node id with the same name is attached to Code only when Code exists and is
        /// enabled.
        /// </summary>
        public virtual MVCViewSpan InitializeSentenceCodeColP2GenCodeElement(MVCViewElement sentenceCodeColColumn, FindDuplicatesQueryResultSetModelValueNode item, int rowIdxDuplicateSentenceValuesGrid){         var tdSentenceCodeColDuplicateSentenceValuesGridCode =  new MVCViewSpan();             tdSentenceCodeColDuplicateSentenceValuesGridCode.Controller = this;             tdSentenceCodeColDuplicateSentenceValuesGridCode.Id = string.Format("tdSentenceCodeColP2Gen_spnCode_{0}", rowIdxDuplicateSentenceValuesGrid);             tdSentenceCodeColDuplicateSentenceValuesGridCode.ValueNode = () => item.Value.Code;             tdSentenceCodeColDuplicateSentenceValuesGridCode.ParentElement = sentenceCodeColColumn;             tdSentenceCodeColDuplicateSentenceValuesGridCode.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);             if (tdSentenceCodeColDuplicateSentenceValuesGridCode.Text is StringFormatValueWrapper)             {              List<object> sentenceValues = new List<object>();               var formatText = tdSentenceCodeColDuplicateSentenceValuesGridCode.Text as StringFormatValueWrapper;               foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }                tdSentenceCodeColDuplicateSentenceValuesGridCode.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);             }                     if( item.HasValue && !(item.Value.Code == null) && item.Value.Code.IsEnabled)              {                                var nodeId  =  new MVCViewElementNodeIdentifier (item.Value.Code) ;                 nodeId.Name = string.Format("tdSentenceCodeColP2Gen_spnCode_{0}", rowIdxDuplicateSentenceValuesGrid);                         item.Value.Code.NodeId = nodeId;              }             return tdSentenceCodeColDuplicateSentenceValuesGridCode;}
        /// <summary>
        /// The span's resource key is built from item.Value.SentenceType.Value only when the row
        /// and its SentenceType have a value; otherwise the span has no key and null text like the
        /// other columns. Registering "Translator.Core.SentenceType" in
        /// IncludedScreenCodes first makes the per-type labels part of what this screen loads;
        /// AddIfNew keeps repeated rows from adding it more than once.
        /// </summary>
        public virtual MVCViewSpan InitializeSentenceTypeColP2GenSentenceTypeElement(MVCViewElement sentenceTypeColColumn, FindDuplicatesQueryResultSetModelValueNode item, int rowIdxDuplicateSentenceValuesGrid){ this.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");         var tdSentenceTypeColDuplicateSentenceValuesGridSentenceType =  new MVCViewSpan(item.HasValue && item.Value.SentenceType.HasValue ? "Translator.Core.SentenceType." + item.Value.SentenceType.Value.ToString() : null);             tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Controller = this;             tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Id = string.Format("tdSentenceTypeColP2Gen_spnSentenceType_{0}", rowIdxDuplicateSentenceValuesGrid);             tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.ValueNode = () => item.Value.SentenceType;             tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.ParentElement = sentenceTypeColColumn;             tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) (item.HasValue && item.Value.SentenceType.HasValue ? item.Value.SentenceType : null);             if (tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Text is StringFormatValueWrapper)             {              List<object> sentenceValues = new List<object>();               var formatText = tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Text as StringFormatValueWrapper;               foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }                tdSentenceTypeColDuplicateSentenceValuesGridSentenceType.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);             }                     if( item.HasValue && !(item.Value.SentenceType == null) && item.Value.SentenceType.IsEnabled)              {                                var nodeId  =  new MVCViewElementNodeIdentifier (item.Value.SentenceType) ;                 nodeId.Name = string.Format("tdSentenceTypeColP2Gen_spnSentenceType_{0}", rowIdxDuplicateSentenceValuesGrid);                         item.Value.SentenceType.NodeId = nodeId;              }             return tdSentenceTypeColDuplicateSentenceValuesGridSentenceType;}
        /// <summary>
        /// Builds the duplicate-count span in the same way as the code span. For row 0 its Id is
        /// "tdNumDuplicatesColP2Gen_spnNumDuplicates_0", and the text is null unless both the row
        /// and NumDuplicates have values.
        /// </summary>
        public virtual MVCViewSpan InitializeNumDuplicatesColP2GenNumDuplicatesElement(MVCViewElement numDuplicatesColColumn, FindDuplicatesQueryResultSetModelValueNode item, int rowIdxDuplicateSentenceValuesGrid){         var tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates =  new MVCViewSpan();             tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Controller = this;             tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Id = string.Format("tdNumDuplicatesColP2Gen_spnNumDuplicates_{0}", rowIdxDuplicateSentenceValuesGrid);             tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.ValueNode = () => item.Value.NumDuplicates;             tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.ParentElement = numDuplicatesColColumn;             tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) (item.HasValue && item.Value.NumDuplicates.HasValue ? item.Value.NumDuplicates : null);             if (tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Text is StringFormatValueWrapper)             {              List<object> sentenceValues = new List<object>();               var formatText = tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Text as StringFormatValueWrapper;               foreach (var value in formatText.Values) { sentenceValues.Add(new { nullKey = string.Empty, nullValue = (value.HasValue ? value.Value : string.Empty) }); }                tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);             }                     if( item.HasValue && !(item.Value.NumDuplicates == null) && item.Value.NumDuplicates.IsEnabled)              {                                var nodeId  =  new MVCViewElementNodeIdentifier (item.Value.NumDuplicates) ;                 nodeId.Name = string.Format("tdNumDuplicatesColP2Gen_spnNumDuplicates_{0}", rowIdxDuplicateSentenceValuesGrid);                         item.Value.NumDuplicates.NodeId = nodeId;              }             return tdNumDuplicatesColDuplicateSentenceValuesGridNumDuplicates;}
        /// <summary>
        /// Returns null, so the toolbar's Selected delegate yields no item unless a derived class
        /// overrides this method.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem(){         return null;}
        
        /// <summary>
        /// Reads the current perspective but returns null for every key and element. Any
        /// placeholder value has to come from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element){   IValueWrapper<string> relatedValue = null;
            var perspective = Model.CurrentPerspective;
        
            return relatedValue;}
         
        /// <summary>
        /// Reads the perspective as well and always returns null for the given key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key){
        IValueWrapper<string> relatedValue = null;
            var perspective = Model.CurrentPerspective;
        
            return relatedValue;}
         
        /// <summary>
        /// Same pattern for tooltips: the result is null for any key unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key){
        IValueWrapper<string> relatedValue = null;
            var perspective = Model.CurrentPerspective;
        
            return relatedValue;}
         
        /// <summary>
    /// Cleans the elements.
    /// <summary>
        protected virtual void CleanElements()
        {   
            // Setting every element field to null makes the null guards rebuild the whole tree on
            // the next InitializeElements. The ViewData entry, the perspective and the stored
            // language ids are not cleared here.
            this._frmMainForm = null;   
            this._frmMainFormTblMain = null;   
            
            this._trTopButtonRow = null;   
            this._trTopButtonRowTdCell1 = null;   
            this._trTopButtonRowTdCell1TbToolBar = null;   
            this._btnDeleteDuplicates = null;   
            this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;   
            this._trTopButtonRowTdCell1TbToolBarLnkBack = null;   
            
            this._trPageTitleRow = null;   
            this._trPageTitleRowTdCell1 = null;   
            this._spnFindDuplicateSentenceValuesP2Gen = null;   
            
            this._trDuplicateSentenceValuesRow = null;   
            this._trDuplicateSentenceValuesRowTdCell1 = null;   
            this._fdsDuplicateSentenceValuesArea = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageArea = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTable = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1 = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell1 = null;   
            this._spnLanguageGen = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell2 = null;   
            this._selLanguageSelect = null;   
            this._fdsDuplicateSentenceValuesAreaDivLanguageAreaTblLanguageTableTrRow1TdCell3 = null; } 
        #endregion
    }
}
