/*
 * Serves a bulk-action screen for batch input processes through two actions. The GET Delete action
 * builds the model from query-string arguments, and PrintPDF applies posted form values to the
 * model. Both actions then pass the same gate: a credit check, a before-meta-action, a virtual
 * Internal method, an after-meta-action, and a credit charge on success. If the gate refuses, they
 * re-render the view, or return an empty result for AJAX calls. Delete keeps its arguments in
 * fields, and ProcessDeleteBoundArguments copies them into the model after the model's reference
 * containers exist and before defaults fill the gaps.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    #region BatchInputProcessManagementBulkActionController

    using System;
    using System.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
        #region Main form & Action methods

        /// <summary>
        /// Sets the default values for all model properties that are not already set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the node has no value, so this must run after
            // bound arguments are copied in; otherwise it would overwrite nothing but could be
            // overwritten itself.
            if ( !Model.CustomSearchMode.HasValue) { Model.CustomSearchMode.Value = false; }

            if ( !Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }

            if ( !Model.SearchExecuted.HasValue) { Model.SearchExecuted.Value = false; }

            if ( !Model.DisplayAdvancedParams.HasValue) { Model.DisplayAdvancedParams.Value = false; }


            if ( !Model.StartIndex.HasValue) { Model.StartIndex.Value =  1; }

            // int.Parse throws if the DefaultGridPageSize app setting is missing
            // (ArgumentNullException) or not numeric (FormatException), so a bad config breaks
            // model setup.
            if ( !Model.EndIndex.HasValue) { Model.EndIndex.Value =  int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]); }

            if ( !Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }

            // Reads through SearchCriteria.Value, which InitializeModelAttributes creates; calling
            // this first would dereference an unset search model.
            if ( !Model.SearchCriteria.Value.OrderParam.HasValue) { Model.SearchCriteria.Value.OrderParam.Value = (BatchInputProcessIndexedSearchOrderParamDataContract)9; }

			
        }
        
		/// <summary>
		/// Initializes each property that stores a reference-type value.
		/// </summary>
		protected override void InitializeModelAttributes(){
		// Creates the search criteria and the node containers. InitializeChildNodes is called on
		// each NodeBase right after it is built, so later code can add child nodes to it.
		Model.SearchCriteria.Value = new BatchInputProcessIndexedSearchQueryParametersModel();
		Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
		Model.CustomQueryResult.Value.InitializeChildNodes();
		Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
		Model.CustomQueryColumns.Value.InitializeChildNodes();
		Model.BatchInputProcesssSelected.Value = new NodeBase<Int64ValueNode>();
		Model.BatchInputProcesssSelected.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Handles the PrintPDF action for this controller.
		/// </summary>
		/// <param name="frmData">The data structure that holds all form values that are sent to server on the action request.</param>
		/// <returns>Returns an ActionResult object that will execute the appropriate result according to the type and value of the action.</returns>
		public ActionResult PrintPDF(FormCollection frmData) {

			// Without model storage and with no model yet, a fresh model is built so
			// UpdateValueNodes has a target for the posted values.
			if (!ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}
			// Posted values are applied before the credit check, so a refused action still
			// re-renders with what the user submitted.
			this.UpdateValueNodes(frmData);
			
			
			MainFormUpdateReferenceDataVersionNorm(); 
			
			
			// If credits are short or the before-meta-action fails, a message is added and control
			// falls through to the fallback rendering below.
			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.PrintPDF")) {
				if(this.ExecuteBeforeActionMetaAction("PrintPDF")) {
					ActionResult result = this.PrintPDFInternal(frmData);
					 this.ExecuteAfterActionMetaAction("PrintPDF");
					 // Credits are charged only when IsActionSuccesful reports success, but the
					 // Internal result is returned either way.
					 if(this.IsActionSuccesful()) { 
					 	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagementBulkAction.PrintPDF", @"BatchInputProcessManagementBulkAction", @"CommonLibrary");
					 }
					 return result;
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
				}
			}
			else {
				 this.AddCreditsInsufficientMessage();
			}
            // Fallback path: a normal request gets the view re-rendered with the current model and
            // messages, while an AJAX request gets an empty body.
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            return new EmptyResult();
		}

        /// <summary>
        /// Overridable hook that produces the PrintPDF result; as written it just initializes
        /// elements and renders the current view.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
		}

        #region Action helper methods
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

            #region Extended version attribute methods

		/// <summary>
		/// Sets the required model properties that store reference data versions to the latest ones.
		/// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
 
		/// <summary>
		/// Updates the extensible attributes for MainForm.
		/// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }

            #endregion
        #endregion

        /// <summary>
        /// Passes _currentPerspective as is, which may be null here, unlike the storage branch of
        /// Delete, which substitutes the Delete perspective.
        /// </summary>
        protected override BatchInputProcessManagementBulkActionModel CreateModel() {
            return new BatchInputProcessManagementBulkActionModel(BatchInputProcessManagementBulkActionInitActionEnum.Delete, this._currentPerspective);
        }
        
        /// <summary>
        /// Handles the Delete action for this controller.
        /// </summary>
        /// <returns>Returns an ActionResult object that will execute the appropriate result according to the type and value of the action.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(BatchInputProcessManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description)
        {
            // Arguments are kept in fields because ProcessDeleteBoundArguments takes no parameters
            // and is handed to InitializeModel as a callback.
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteName = name;
            this._deleteDescription = description;
			
			
			// With model storage enabled, a new model is always built, and the order matters.
			// Attributes are created first, then query arguments are copied, then defaults fill
			// what is still missing, so a request with pageNumber=3 keeps 3.
			if(this.ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				this.Model = new BatchInputProcessManagementBulkActionModel(BatchInputProcessManagementBulkActionInitActionEnum.Delete, (BatchInputProcessManagementBulkActionPerspectiveEnum?) (this._currentPerspective.HasValue ? this._currentPerspective.Value : BatchInputProcessManagementBulkActionPerspectiveEnum.Delete));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessDeleteBoundArguments();	
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// Without storage, the perspective is defaulted to Delete before InitializeModel runs,
			// and ProcessDeleteBoundArguments is passed so that InitializeModel can apply the
			// query arguments.
			if (!ModelStorageEnabled && this.Model == null){
				if(!this._currentPerspective.HasValue ){ this._currentPerspective = BatchInputProcessManagementBulkActionPerspectiveEnum.Delete;	}
				this.InitializeModel(true, this.ProcessDeleteBoundArguments);
				this.Model.CurrentPageName.Value = GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action");
				 
			}
			
			// Same credit and meta-action gate as PrintPDF, keyed on the Delete action name.
			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.Delete")) {
				if(this.ExecuteBeforeActionMetaAction("Delete")) {
					ActionResult result = this.DeleteInternal();
					 this.ExecuteAfterActionMetaAction("Delete");
					 if(this.IsActionSuccesful()) { 
					 	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagementBulkAction.Delete", @"BatchInputProcessManagementBulkAction", @"CommonLibrary");
					 }
					 return result;
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Delete");
				}
			}
			else {
				 this.AddCreditsInsufficientMessage();
			}
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Copies each stored argument into the model as is, null included. startIdx and endIdx go
        /// into SearchCriteria.StartIdx and EndIdx, which are separate from the model-level
        /// StartIndex and EndIndex that SetModelDefaultValues defaults to 1 and the page size.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
			Model.PageNumber.Value = this._deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
			Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
			Model.SearchExecuted.Value = this._deleteSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = this._deleteName;
			Model.SearchCriteria.Value.Description.Value = this._deleteDescription;
        }

        #endregion
    }
    #endregion   
}
