/*
 * Adds the Apply Selection button, model defaults, page identity and the request actions to an
 * abstract partial controller for the InAdminModeSelector screen. Index, SelectCompany,
 * SelectUser, CompanySelectLookUpAutoComplete and ApplySelection share one gate: a credit check,
 * then a before-action meta action, then a virtual *Internal method, then an after-action meta
 * action, and credit logging only when the action succeeded. When a gate fails, a message is
 * added, and only non-AJAX requests get the view re-rendered. Element fields are built lazily
 * behind null checks and cleared by CleanElements. Empty virtual methods are hooks for subclasses
 * in the same partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    public abstract partial class InAdminModeSelectorControllerGenerated : AlneDexMVCControllerBase<InAdminModeSelectorModel> 
    {
        /// <summary>
        /// Builds the Apply Selection button once and caches it in _btnApplySelection. Every setup
        /// step sits inside the null check, so calling this again after the button exists adds no
        /// second click trigger or service configuration; CleanElements must null the field first
        /// for a rebuild.
        /// </summary>
        public virtual void InitializeApplySelectionElement()
        {
			// One wrapper instance serves as the button's text, title and help text, so all three
			// show the same string.
			StringValueWrapper constFrmApplySelectionbtnApplySelectionTextContent = new StringValueWrapper("Apply Selection");
			
            if ( _btnApplySelection == null )
            {
                // IsVisible is a delegate, so it is re-read from the model on each evaluation, not
                // fixed at build time. As grouped, it reads (ParametersFilled is set and
                // (ParametersFilled or procedure confidentiality)) or contract confidentiality. So
                // ParametersFilled=null with contract=true gives visible, and
                // ParametersFilled=false with procedure=true also gives visible.
                _btnApplySelection = new MVCViewButton( "CommonLibrary.Administration.InAdminModeSelector.btnApplySelection")
                {
                    Id = "btnApplySelection",IsVisible = new DelegateValueWrapper<bool?>(() => { return ((this.Model.ParametersFilled.Value != null && (this.Model.ParametersFilled.Value.Value || (this.Model.IsProcedureDocumentsConfidentialityManagement.Value != null? this.Model.IsProcedureDocumentsConfidentialityManagement.Value.Value : false)) || (this.Model.IsContractDocumentsConfidentiality.Value != null? this.Model.IsContractDocumentsConfidentiality.Value.Value : false))); }),ParentElement = _divButtonDiv, Controller = this, HelpText= constFrmApplySelectionbtnApplySelectionTextContent, Title= constFrmApplySelectionbtnApplySelectionTextContent, Text= constFrmApplySelectionbtnApplySelectionTextContent
                } ;
                
                // This applies only when the text is a format wrapper with placeholder values.
                // Those values are then exposed to the page as a JSON data attribute.
                if(_btnApplySelection.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceDataSetValues = new List<object>();
                    StringFormatValueWrapper hyperLinkText = _btnApplySelection.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> hyperLinkTextValue in hyperLinkText.Values)
                    {
                        // Each placeholder becomes an object with an empty Val and its text. A
                        // wrapper without a value contributes an empty string, so the list keeps
                        // one entry per placeholder, in order.
                        sentenceDataSetValues.Add( new  { Val = string.Empty, Text = hyperLinkTextValue.HasValue?hyperLinkTextValue.Value:string.Empty });
                    }
                    _btnApplySelection.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceDataSetValues);
                }
            // Clicking posts to ApplySelection through AJAX with the form submitted and blocked
            // while the request runs, so it is routed through the validation and credit flow in
            // ApplySelection below.
            _btnApplySelection.OnClick.Add( new MVCViewElementPostBackTrigger(){ AreaName= AreaName, ControllerName= ControllerName, BypassFormSubmit = false , ActionName = "ApplySelection",UseAjax = true, BlockForm= true });
			// Links the button to the service action configuration keyed
			// "InAdminModeSelector.ApplySelection", the same key ApplySelection uses for its
			// credit check.
			GetServiceActionConfiguration( new string[]{ "InAdminModeSelector.ApplySelection" }, _btnApplySelection);
			}
        }
        /// <summary>
        /// Order matters: base elements first, then the main form tree (which builds the button
        /// divs), then the post-initialization hook once all elements exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
                //Initialize and configure frmMainForm
                InitializeMainFormElement();

            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns null for every key; overrides can supply a perspective-specific placeholder,
        /// typically after reading Model.CurrentPerspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue( string key, MVCViewElement element )
        {
            IValueWrapper<string> returnValue = null;
            InAdminModeSelectorPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return returnValue;
        }
        /// <summary>
        /// Same pattern as the placeholder hook, for help text; null means no perspective-specific
        /// value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText( string key )
        {
            IValueWrapper<string> returnValue = null;
            InAdminModeSelectorPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return returnValue;
        }
        /// <summary>
        /// Same pattern again, for tool tips; null means no perspective-specific value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip( string key )
        {
            IValueWrapper<string> returnValue = null;
            InAdminModeSelectorPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return returnValue;
        }        
        /// <summary>
        /// Nulls each cached element field so the next InitializeElements builds a fresh tree
        /// instead of reusing elements tied to an earlier model. Any element field added to this
        /// class needs a matching line here.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormFdsActionModeManagementFieldSet = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1 = null;
            this._divMessageDiv = null;
            this._spnYouAreAccessingThisPageInAdminGen = null;
            this._divMessageDivBrkBreakline = null;
            this._spnToManageThisScreenFromOtherComGen = null;
            this._divMessageDivBrkBreakline2 = null;
            this._divMessageDivBrkBreakline3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell1 = null;
            this._lblCompanySelectLabel = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell2 = null;
            this._lkpCompanySelect = null;
            this._hdnCompanySelectHidden = null;
            this._txtCompanySelectText = null;
            this._btnCompanySelectButton = null;
            this._lkpCompanySelectAcplItemTemplateSpnItemName = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1 = null;
            this._lblUserSelectLabel = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2 = null;
            this._lkpUserSelect = null;
            this._hdnUserSelectHidden = null;
            this._txtUserSelectText = null;
            this._btnUserSelectButton = null;
            this._lkpUserSelectAcplItemTemplateSpnItemName = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1 = null;
            this._divContractReference = null;
            this._divContractReferenceTblMainContent = null;
            this._divContractReferenceTblMainContentTrContractReferenceRow = null;
            this._divContractReferenceTblMainContentTrContractReferenceRowTdCell1 = null;
            this._lblContractReferenceLabelGen = null;
            this._divContractReferenceTblMainContentTrContractReferenceRowTdCell2 = null;
            this._txtContractReferenceFieldGen = null;
            this._divContractReferenceTblMainContentTrContractReferenceRowTdCell3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1 = null;
            this._divProceduresReferenceDiv = null;
            this._divProceduresReferenceDivTblTableProcedureReference = null;
            this._divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow = null;
            this._divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1 = null;
            this._lblProcedureReferenceLabelGen = null;
            this._divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2 = null;
            this._txtProcedureReferenceFieldGen = null;
            this._divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell3 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5 = null;
            this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1 = null;
            this._divButtonDiv = null;
            this._btnApplySelection = null;
        }
        /// <summary>
        /// Fills only values that are still unset and leaves any value already on the model. After
        /// it runs, the two confidentiality flags and ParametersFilled are non-null, which
        /// ApplySelection relies on when it reads their .Value.Value.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ( !this.Model.IsProcedureDocumentsConfidentialityManagement.HasValue ) {
                this.Model.IsProcedureDocumentsConfidentialityManagement.Value = false;
            }
            if ( !this.Model.CurrentPagingStyle.HasValue ) {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if ( !this.Model.ParametersFilled.HasValue ) {
                this.Model.ParametersFilled.Value = false;
            }
            if ( !this.Model.IsContractDocumentsConfidentiality.HasValue ) {
                this.Model.IsContractDocumentsConfidentiality.Value = false;
            }
        }
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the Apply Selection post. It binds the posted form, validates the model and the
        /// nodes required by the active confidentiality modes, then runs the shared credit and
        /// meta-action gate. Invalid input returns an empty result to AJAX callers and a
        /// re-rendered view otherwise.
        /// </summary>
        public ActionResult ApplySelection(FormCollection frmData)
        {
            // Without model storage the model may not survive between requests, so a fresh one is
            // built before binding form data into it.
            if ( !ModelStorageEnabled && this.Model == null) {
                this.InitializeModel( false, null, null, null);
            }
            this.UpdateValueNodes( frmData );
            this.MainFormUpdateReferenceDataVersionNorm();
            // Node checks run only if the model is still valid after binding. Each active
            // confidentiality mode adds its reference field and the company name. With both modes
            // on, the company name is added once for each mode.
            if ( this.Model.IsValid )
            {
                using ( NodeValidationContext validationContext = new NodeValidationContext() )
                {
                    if ( this.Model.IsContractDocumentsConfidentiality.Value.Value ) {
                        validationContext.AddNode(this.Model.ContractReference);
                        validationContext.AddNode(this.Model.SelectedCompanyName);
                    }
                    if ( this.Model.IsProcedureDocumentsConfidentialityManagement.Value.Value ) {
                        validationContext.AddNode(this.Model.ProcedureReference);
                        validationContext.AddNode(this.Model.SelectedCompanyName);
                    }
                    // Subclasses add further nodes here; they are validated by the same loop
                    // below.
                    this.AddValidationNodesForApplySelection();
                    bool hasErrors = !this.Model.Validate();
                    // The per-node pass runs only when whole-model validation passed, so
                    // model-level errors are reported without node messages.
                    if (!hasErrors)
                    {
                        foreach (INode nodeToValidate in validationContext.Nodes)
                        {
                            bool isValidNode =  nodeToValidate.Validate();
                            // A node that fails but has null ValidationMessages does not set
                            // hasErrors, so it does not make the model invalid.
                            if (!isValidNode && nodeToValidate.ValidationMessages != null)
                            {
                                hasErrors = true;
                                this.Model.AddValidationMessages(nodeToValidate.ValidationMessages);
                            }
                        }
                        // Writing IsValid here is what the second IsValid check below reads, so
                        // node failures take the request to the re-render branch.
                        this.Model.IsValid = !hasErrors;
                    }
                }
            }

            if ( this.Model.IsValid )
            {
                ActionResult result = new EmptyResult();
                // Credits are checked before the before-action meta action. If either check fails,
                // ApplySelectionInternal does not run.
                if ( HasCreditsToPerformAction( "InAdminModeSelector.ApplySelection" ) )
                {
                    if ( ExecuteBeforeActionMetaAction( "ApplySelection") )
                    {
                        result = this.ApplySelectionInternal( frmData );
                        ExecuteAfterActionMetaAction( "ApplySelection");
						// Credit logging is keyed by ScreenCode plus the action name and happens
						// only after the after-action meta action, and only if the action reports
						// success.
						if ( IsActionSuccesful( ) )
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".InAdminModeSelector.ApplySelection", "InAdminModeSelector", "CommonLibrary");
						}
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage( "ApplySelection");
                        if ( !Request.IsAjaxRequest( ) )
						{
                            InitializeElements( );
							result = View( ViewName, Model );
						}
                    } 
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest( ) )
                    {
                        InitializeElements( );
                        result = View( ViewName, Model );
                    }

                }
                return result;
            }
            else
            {
                 // AJAX callers get an empty result, since the button posts through AJAX; full
                 // requests rebuild the elements so the view can show the validation messages.
                 if ( Request.IsAjaxRequest( ) )
                    {
                        return new EmptyResult();
                    }
                InitializeElements( );
                return this.View( this.ViewName, this.Model );
            }
        }
		
        /// <summary>
        /// Override point for the real selection work; by default it only re-renders the current
        /// view.
        /// </summary>
        protected virtual ActionResult ApplySelectionInternal(FormCollection frmData)
        {
            this.InitializeElements( );
            return this.View( this.ViewName, this.Model );
        }
        protected virtual void AddValidationNodesForApplySelection()
        {
        }
        
        public virtual void FillModelWithMainFormFormData( FormCollection frmData )
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Builds an Index-initialized model for the current perspective; used where the base class
        /// needs a model without going through Index.
        /// </summary>
        protected override InAdminModeSelectorModel CreateModel()
        {
            return new InAdminModeSelectorModel( InAdminModeSelectorInitActionEnum.Index, _currentPerspective );
        }
        /// <summary>
        /// Entry GET action. With model storage on, a stored model would outlive the request, so
        /// Index replaces it with a fresh one before the gate runs.
        /// </summary>
        [AcceptVerbs( HttpVerbs.Get )]
        public ActionResult Index( )
        {
            if ( ModelStorageEnabled ){
                this.BeforeModelInstanciation();
                // A missing perspective is cast from 0, so _currentPerspective=null yields the
                // enum member whose value is 0.
                this.Model = new InAdminModeSelectorModel( InAdminModeSelectorInitActionEnum.Index, (InAdminModeSelectorPerspectiveEnum)(_currentPerspective.HasValue?(int)_currentPerspective.Value:0));
                // Attributes are initialized before defaults are applied, after the model and its
                // after-instantiation hook are in place.
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            if ( HasCreditsToPerformAction( "InAdminModeSelector.Index" ) )
            {
                if ( this.ExecuteBeforeActionMetaAction( "Index") )
                {
                    result = this.IndexInternal( );
                    this.ExecuteAfterActionMetaAction( "Index");
                    if (IsActionSuccesful( ) )
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, this.ScreenCode + ".InAdminModeSelector.Index", "InAdminModeSelector", "CommonLibrary");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage( "Index");
                    if ( !Request.IsAjaxRequest( ) )
                    {
                        this.InitializeElements( );
                        result = this.View( this.ViewName, this.Model );
                    }
                } 
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest( ) )
                {
                    this.InitializeElements( );
                    result = this.View( this.ViewName, this.Model );
                }
            }
            return result;
        }
        /// <summary>
        /// InitModel may start a redirect; returning an empty result then avoids rendering a view
        /// over it.
        /// </summary>
        protected virtual ActionResult IndexInternal( )
        {
            this.InitModel();
            if ( IsRequestBeingRedirected )
            {
                return new EmptyResult();
            }
            // Subclasses can set AvoidInitializingElements to skip the element tree and view
            // actions while still returning the view.
            if ( !this.AvoidInitializingElements )
            {
                this.InitializeElements( );
                this.InitializeViewActions();
            }
            return this.View( this.ViewName, this.Model );
        }
        /// <summary>
        /// Builds a relative link back to Index that carries the perspective enum's name. For
        /// Default it gives "Administration/InAdminModeSelector/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder indexHyperLink = new StringBuilder();
            indexHyperLink.Append("Administration/InAdminModeSelector/Index");
            indexHyperLink.AppendFormat("?{0}={1}","Perspective",this.Model.CurrentPerspective);
				
            return indexHyperLink.ToString();
        }
        protected override string GetHyperLink()
        {
            string hyperLink =  null;
            // Only models started by Index get a link; a null model or another init action yields
            // null.
            if (this.Model != null && this.Model.InitAction == InAdminModeSelectorInitActionEnum.Index )
            {
                hyperLink = this.GetIndexHyperLink();
            }
            return hyperLink;
        }
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                // With a model, only the Default perspective has a page id and other perspectives
                // return null; with no model the same id is returned.
                if(this.Model.CurrentPerspective == InAdminModeSelectorPerspectiveEnum.Default)
                {
                    pageId = "77000400";
                }
            }else {
                pageId = "77000400";
            }
            return pageId;
        }
        
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, a null model yields null here, and only the Default perspective
            // has a package id.
            if (this.Model != null && this.Model.CurrentPerspective == InAdminModeSelectorPerspectiveEnum.Default)
            {
              packageId = "administration.77000400";
            }
            return packageId;
        }
        /// <summary>
        /// GET action for the company selector; same gate as Index, but without rebuilding the
        /// model.
        /// </summary>
        [ AcceptVerbs( HttpVerbs.Get ) ]
        public ActionResult SelectCompany() 
        {
            ActionResult result = new EmptyResult();
            if ( HasCreditsToPerformAction( "InAdminModeSelector.SelectCompany" ) )
            {
                if ( ExecuteBeforeActionMetaAction( "SelectCompany") )
                {
                    result = this.SelectCompanyInternal( );
                    ExecuteAfterActionMetaAction( "SelectCompany");
					if ( IsActionSuccesful( ) )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".InAdminModeSelector.SelectCompany", "InAdminModeSelector", "CommonLibrary");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "SelectCompany");
                    if ( !Request.IsAjaxRequest( ) )
					{
                        InitializeElements( );
						result = View( ViewName, Model );
					}
                } 
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest( ) )
                {
                    InitializeElements( );
                    result = View( ViewName, Model );
                }

            }
            return result;
        }
		
        /// <summary>
        /// Default behaviour rebuilds elements and view actions and re-renders the view; overrides
        /// can add the company selection work.
        /// </summary>
        protected virtual ActionResult SelectCompanyInternal( )
        {
            this.InitializeElements( );
            this.InitializeViewActions();
            return this.View( this.ViewName, this.Model );
        }
        /// <summary>
        /// GET action for the user selector; it mirrors SelectCompany.
        /// </summary>
        [ AcceptVerbs( HttpVerbs.Get ) ]
        public ActionResult SelectUser() 
        {
            ActionResult result = new EmptyResult();
            if ( HasCreditsToPerformAction( "InAdminModeSelector.SelectUser" ) )
            {
                if ( ExecuteBeforeActionMetaAction( "SelectUser") )
                {
                    result = this.SelectUserInternal( );
                    ExecuteAfterActionMetaAction( "SelectUser");
					if ( IsActionSuccesful( ) )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".InAdminModeSelector.SelectUser", "InAdminModeSelector", "CommonLibrary");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "SelectUser");
                    if ( !Request.IsAjaxRequest( ) )
					{
                        InitializeElements( );
						result = View( ViewName, Model );
					}
                } 
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest( ) )
                {
                    InitializeElements( );
                    result = View( ViewName, Model );
                }

            }
            return result;
        }
		
        /// <summary>
        /// Default behaviour matches SelectCompanyInternal; overrides can add the user selection
        /// work.
        /// </summary>
        protected virtual ActionResult SelectUserInternal( )
        {
            this.InitializeElements( );
            this.InitializeViewActions();
            return this.View( this.ViewName, this.Model );
        }
        /// <summary>
        /// Autocomplete GET for the company lookup. The typed name is stored on the controller
        /// before any other step, so it is set when the bound-argument hook and the internal action
        /// run.
        /// </summary>
        [ AcceptVerbs( HttpVerbs.Get ) ]
        public ActionResult CompanySelectLookUpAutoComplete( string name )
        {
            //Bind input parameters
            _companySelectLookUpAutoCompleteName = name;
            
            // With model storage on, bound arguments are processed and the context URL is updated
            // before the credit check, so this happens even when later gates fail.
            if ( ModelStorageEnabled )
            {
                ProcessCompanySelectLookUpAutoCompleteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            
            if ( HasCreditsToPerformAction( "InAdminModeSelector.CompanySelectLookUpAutoComplete" ) )
            {
                if ( ExecuteBeforeActionMetaAction( "CompanySelectLookUpAutoComplete") )
                {
                    result = this.CompanySelectLookUpAutoCompleteInternal();
                    ExecuteAfterActionMetaAction( "CompanySelectLookUpAutoComplete");
					if ( IsActionSuccesful( ) )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".InAdminModeSelector.CompanySelectLookUpAutoComplete", "InAdminModeSelector", "CommonLibrary");
					}
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage( "CompanySelectLookUpAutoComplete");
                    if ( !Request.IsAjaxRequest( ) )
					{
                        InitializeElements( );
						result = View( ViewName, Model );
					}
                } 
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest( ) )
                {
                    InitializeElements( );
                    result = View( ViewName, Model );
                }

            }
            return result;
        }
		
        /// <summary>
        /// Default result is the full view; overrides can return lookup matches for the stored
        /// name.
        /// </summary>
        protected virtual ActionResult CompanySelectLookUpAutoCompleteInternal( )
        {
            this.InitializeElements( );
            this.InitializeViewActions();
            return this.View( this.ViewName, this.Model );
        }
        /// <summary>
        /// Hook for copying the autocomplete arguments into the stored model; it runs only when
        /// model storage is enabled.
        /// </summary>
        protected virtual void ProcessCompanySelectLookUpAutoCompleteBoundArguments( )
        {
        }
    }
}
