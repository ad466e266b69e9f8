#pragma warning disable 1591

using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    
    
    /// <summary>
    /// <list type="bullet">
    /// <item>
    /// Represents the controller class for the ContentItemManagementBulkAction screens.
    /// <para>
    /// Please note that the generated code for this class will be overwritten by subsequent
    /// syncs with GDP.
    /// </para>
    /// </item>
    /// <item>
    /// Original Description: Content Item Bulk Action.
    /// </item>
    /// </list>
    /// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
    {

        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// SetModelDefaultValues.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Dummy.
        /// </item>
        /// </list>
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((base.Model.CustomSearchMode.HasValue == false))
            {
                base.Model.CustomSearchMode.Value = false;
            }
            if ((base.Model.CurrentPagingStyle.HasValue == false))
            {
                base.Model.CurrentPagingStyle.Value = 0;
            }
            if ((base.Model.SearchExecuted.HasValue == false))
            {
                base.Model.SearchExecuted.Value = false;
            }
            if ((base.Model.DisplayAdvancedParams.HasValue == false))
            {
                base.Model.DisplayAdvancedParams.Value = false;
            }
            if ((base.Model.StartIndex.HasValue == false))
            {
                // StartIndex is 1-based while PageNumber below defaults to 0.
                base.Model.StartIndex.Value = 1;
            }
            if ((base.Model.EndIndex.HasValue == false))
            {
                // Throws if the DefaultGridPageSize app setting is missing or not an integer. With
                // a setting of 20 and StartIndex defaulting to 1, the first page covers items 1 to
                // 20.
                base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((base.Model.PageNumber.HasValue == false))
            {
                base.Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must have run
            // before this method.
            if ((base.Model.SearchCriteria.Value.OrderParam.HasValue == false))
            {
                base.Model.SearchCriteria.Value.OrderParam.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CreateDateDESC;
            }
        }
        
        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// InitializeModelAttributes.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Initiliazes the ValueNodes from its nestested ValueNodes.
        /// </item>
        /// </list>
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Every reference-typed node is created here before anything reads or binds into it.
            // The three tree nodes also need InitializeChildNodes before children can be added.
            base.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchQueryParametersModel();
            base.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            base.Model.CustomQueryResult.Value.InitializeChildNodes();
            base.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            base.Model.CustomQueryColumns.Value.InitializeChildNodes();
            base.Model.ContentItemsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            base.Model.ContentItemsSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// PrintPDF.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// <p>
        /// Returns the PDF documentation for the model dusplayed as View.
        /// </p>
        /// </item>
        /// </list>
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
             // Ensure that the model is initialized.
            if ((this.ModelStorageEnabled == false) && (null == base.Model))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Form values are applied to the model that already exists, whether stored or just
            // initialized. On this path no request arguments are bound and no defaults from the
            // Delete action are reapplied.
            UpdateValueNodes(frmData);
            // Ensure model state is up to date.
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key has no ScreenCode prefix, but the key that is charged after success
            // does include ScreenCode.
            if (this.HasCreditsToPerformAction("ContentItemManagementBulkAction.PrintPDF"))
            {
                // Executes before action meta action behaviour.
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The after-action meta action runs whenever the before-action check passed,
                    // even if PrintPDFInternal failed. Credits are charged only when
                    // IsActionSuccesful reports success.
                    result = PrintPDFInternal(frmData);
                     // Executes after action meta action behaviour.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.PrintPDF"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    // On a failed before-action check or too few credits, an AJAX request gets an
                    // EmptyResult carrying only the message. A normal request gets the full view
                    // again.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            // Starts as EmptyResult, so every branch that does not assign a view returns an empty
            // response.
            return result;
        }

        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// PrintPDFInternal.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Returns the PDF documentation for the model dusplayed as View.
        /// </item>
        /// </list>
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Override this method to produce the real PDF output. As written it returns the same
            // view as the screen.
            this.InitializeElements();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// FillModelWithMainFormFormData.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// <p>
        /// Fills properties values in the model with the corresponding values in the request. This method is used to conform the model with simple and
        /// multiple values fields in the client. This way, the fields behave the same after a form submit.
        /// </p>
        /// </item>
        /// </list>
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// MainFormUpdateReferenceDataVersionNorm.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Updates the model values with the appropriated behavior to the current screen.
        /// </item>
        /// </list>
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// MainFormExtensibleAttributesUpdate.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Updates the model values with the appropriated behavior to the current screen.
        /// </item>
        /// </list>
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// CreateModel.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// Creates a new model and returns it.
        /// </item>
        /// </list>
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel CreateModel()
        {
            // The init action is always Delete. The perspective comes from _currentPerspective, so
            // it must be set before the base calls CreateModel.
            return new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel(new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionInitActionEnum>(Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionInitActionEnum.Delete), this._currentPerspective);
        }
        
        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// Delete.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// <p>
        /// Displays the selected Content Item for deletion.
        /// </p>
        /// </item>
        /// </list>
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Delete(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description, string code)
        {
            // These fields hold the query arguments until ProcessDeleteBoundArguments copies them
            // into the model. On the non-storage path they are read later through the delegate, so
            // they must be set before InitializeModel.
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
            this._deleteCode = code;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With model storage on, the model is rebuilt on every Delete GET, so the request
                // arguments replace any stored state. A missing perspective falls back to Delete
                // here, while _currentPerspective itself stays null.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel(new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionInitActionEnum>(Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionInitActionEnum.Delete), new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum>(((this._currentPerspective.HasValue == true) ? ((Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum)(this._currentPerspective)) : Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete)));
                this.AfterModelInstanciation();
                // Order matters: SearchCriteria must be created before ProcessDeleteBoundArguments
                // writes into it, and bound arguments must be applied before SetModelDefaultValues
                // so that defaults only fill what the request left empty.
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Verify model is valid for controller base.
            if (((this.ModelStorageEnabled == false) && (null == base.Model)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete;
                }
                // Without storage, the base builds the model and calls ProcessDeleteBoundArguments
                // through the delegate. The perspective is therefore forced to Delete first, so
                // the base never gets a null perspective on this path.
                base.InitializeModel(true, new System.Action(this.ProcessDeleteBoundArguments), null, null);
                // The page title is set only when the model is first created here, not on the
                // storage path.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Bulk Action"));
            }
            // Initialize the action result, this will be modified depending on the action behaviour.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Credit check, before-action check, action, after-action and credit charge follow the
            // same order as in PrintPDF.
            if (this.HasCreditsToPerformAction("ContentItemManagementBulkAction.Delete"))
            {
                // Executes before action meta action behaviour.
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    // Executes after action meta action behaviour.
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (base.IsActionSuccesful())
                    {
                        // Credits are charged under ScreenCode plus
                        // ".ContentItemManagementBulkAction.Delete", and only after the
                        // after-action meta action has run and the action reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.Delete"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, DeleteInternal is never called, so the view shows
                // the model exactly as bound above.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// <list type="bullet">
        /// <item>
        /// ProcessDeleteBoundArguments.
        /// <para>
        /// Please note that the generated code for this method will be overwritten by subsequent
        /// syncs with GDP.
        /// </para>
        /// </item>
        /// <item>
        /// <p>
        /// Processes the binding of the parameters and fills the model properties with their values.
        /// </p>
        /// </item>
        /// </list>
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Each field is assigned even when the argument is null, which clears any earlier
            // value. SetModelDefaultValues then supplies the defaults for PageNumber,
            // CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and OrderParam.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
            base.Model.PageNumber.Value = this._deletePageNumber;
            // startIdx and endIdx go into SearchCriteria.StartIdx and EndIdx, not into the model's
            // StartIndex and EndIndex, so those two model fields always take their defaults on
            // this path.
            base.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
            base.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
            base.Model.SearchExecuted.Value = this._deleteSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = this._deleteName;
            base.Model.SearchCriteria.Value.Description.Value = this._deleteDescription;
            base.Model.SearchCriteria.Value.Code.Value = this._deleteCode;
        }
    }
}

#pragma warning restore 1591
