/*
 * Serves one screen for editing users, user groups and business units in three MVC actions: Index,
 * Confirm and Cancel. Index binds three query-string values, builds the model and then fills it
 * from a documents service call. Each action runs the same gated pipeline: a credit check, a
 * before meta-action, the overridable Internal method, an after meta-action, and a credit charge
 * only on success. Model state set by Index (the init action and perspective) later drives the
 * hyperlink, page id, package id and service request built here. The three grid OrderBy actions
 * skip the gate and return an empty result unless a subclass overrides them.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsModel>
    {
        #region Public Methods

        
        #region DocumentsUsersUsersGroupsBusinessUnitsOf ForEachComponentByGroupingElementCollectionOf ControllerAction
        
        /// <summary>
        /// Entry point for the screen. The three strings are query values, and any of them may be
        /// null when absent from the URL.
        /// </summary>
        [HttpGet]
        public System.Web.Mvc.ActionResult Index(string userEntriesCodes, string usersGroupEntriesUniqueIDs, string businessUnitEntriesUniqueIDs)
        {
            // These are stashed in fields rather than written to the model, because the model may
            // not exist yet; ProcessIndexBoundArguments copies them in after instantiation.
            _indexUserEntriesCodes = userEntriesCodes;
            _indexUsersGroupEntriesUniqueIDs = usersGroupEntriesUniqueIDs;
            _indexBusinessUnitEntriesUniqueIDs = businessUnitEntriesUniqueIDs;
        
            // The model is rebuilt only when model storage is enabled; otherwise the action works
            // on whatever Model already holds.
            if (this.ModelStorageEnabled)
            {
                                
                this.BeforeModelInstanciation();
                            
                // A missing perspective falls back to the enum's zero value, and the init action
                // is fixed to Index, which later makes GetHyperLink and
                // FillInitModelRequestMessage treat this model as an Index model.
                this.Model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsModel(Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index, (Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsPerspectiveEnum)(this._currentPerspective.HasValue ? this._currentPerspective : 0));
                                
                this.AfterModelInstanciation();
                                
                // Order matters: attributes are initialized first, then the bound query values are
                // applied, then defaults are set, and the context URL is updated last so it
                // reflects the bound values.
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
                        
            // Ajax requests that fail either gate keep this empty result, because only non-Ajax
            // requests re-render the view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The credit check uses the bare action key, while the charge below prefixes
            // ScreenCode; with ScreenCode "S" the charged key is
            // "S.EditUsersUsersGroupsBusinessUnits.Index".
            if (this.HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after meta-action runs once IndexInternal returns, whether or not the
                    // action ended up successful.
                    ExecuteAfterActionMetaAction("Index");
                                
                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only after the action reports success, so a failed
                        // action costs nothing.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditUsersUsersGroupsBusinessUnits.Index", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // A refused before meta-action skips IndexInternal entirely and only records a
                    // message.
                    AddExecuteBeforeActionFailedMessage("Index");
                                
                    // For full-page requests the view is re-rendered with the current model so the
                    // user sees the message. Elements must be initialized before rendering.
                    if (!(this.Request.IsAjaxRequest()))                        
                    {
                        this.InitializeElements();                        
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This is the insufficient-credit path, and it mirrors the meta-action failure
                // handling above.
                AddCreditsInsufficientMessage();
                            
                if (!(this.Request.IsAjaxRequest()))                        
                {
                    this.InitializeElements();                        
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads model data, then builds the view. If InitModel starts a redirect, an empty result
        /// is returned so no view is rendered over it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            InitModel();

            if(this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // AvoidInitializingElements lets a caller skip element and view-action setup, but the
            // view is still returned.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Writes the stored Index arguments into the model as-is, nulls included. When FillModel
        /// runs after this, any non-null code string from the service replaces these values.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.UserEntriesCodes.Value = _indexUserEntriesCodes;
            this.Model.UsersGroupEntriesUniqueIDs.Value = _indexUsersGroupEntriesUniqueIDs;
            this.Model.BusinessUnitEntriesUniqueIDs.Value = _indexBusinessUnitEntriesUniqueIDs;
        }

        /// <summary>
        /// Builds a relative link back to this screen, always starting with the perspective
        /// parameter. With perspective Default and only UserEntriesCodes set, the result is
        /// "Documents/EditUsersUsersGroupsBusinessUnits/Index?Perspective=Default&amp;UserEntriesCodes="
        /// followed by the wrapper's formatted text.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Documents/EditUsersUsersGroupsBusinessUnits/Index");

                        
            // Perspective always opens the query string with '?', so every later parameter must be
            // joined with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                        
            // The flag is never set to true, so each optional parameter below is prefixed with
            // '&', which keeps the query well formed after Perspective.
            bool isFirstParameterSet = false;

            if(this.Model.UserEntriesCodes.HasValue)
            {
                // Parameters whose wrapper has no value are left out of the link entirely.
                sb.Append(isFirstParameterSet ? '?' : '&');
                sb.AppendFormat("UserEntriesCodes={0}", this.Model.UserEntriesCodes);
                isFirstParameterSet = false;
            }
            if(this.Model.UsersGroupEntriesUniqueIDs.HasValue)
            {
                sb.Append(isFirstParameterSet ? '?' : '&');
                sb.AppendFormat("UsersGroupEntriesUniqueIDs={0}", this.Model.UsersGroupEntriesUniqueIDs);
                isFirstParameterSet = false;
            }
            if(this.Model.BusinessUnitEntriesUniqueIDs.HasValue)
            {
                sb.Append(isFirstParameterSet ? '?' : '&');
                sb.AppendFormat("BusinessUnitEntriesUniqueIDs={0}", this.Model.BusinessUnitEntriesUniqueIDs);
                isFirstParameterSet = false;
            }
                        
            return sb.ToString();
        }

        /// <summary>
        /// Only a model created by the Index action yields a link. A null model or any other init
        /// action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;           
            if (this.Model != null && this.Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index)
            {
                link = GetIndexHyperLink();
            }
            return link;
        }
        
        /// <summary>
        /// A null model gets the page id directly. A model in a perspective other than Default gets
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsPerspectiveEnum.Default) pageId = "77001287";
            }
            else { pageId = "77001287"; }            
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, a null model returns null here, and only the Default perspective maps
        /// to a package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsPerspectiveEnum.Default) packageId = "documents.77001287";
            }
            return packageId;
        }

        #endregion DocumentsUsersUsersGroupsBusinessUnitsOf ForEachComponentByGroupingElementCollectionOf ControllerAction
        #region ConfirmImplicitRightDocumentsUsersUsersGroupsBusinessUnitsCommandControllerAction
        
        /// <summary>
        /// Confirm is POST-only and goes through the same credit and meta-action gate as Index,
        /// under its own action keys.
        /// </summary>
        [HttpPost]
        public System.Web.Mvc.ActionResult Confirm()
        {
            // As in Index, this empty result survives only for Ajax requests that fail a gate.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                                
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditUsersUsersGroupsBusinessUnits.Confirm", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                                
                    if (!(this.Request.IsAjaxRequest()))                        
                    {
                        this.InitializeElements();                        
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                            
                if (!(this.Request.IsAjaxRequest()))                        
                {
                    this.InitializeElements();                        
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Calls no InitModel and makes no service call, so it renders whatever Model already holds
        /// after element and view-action setup.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmInternal()
        {
            this.InitializeElements();                        
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        #endregion ConfirmImplicitRightDocumentsUsersUsersGroupsBusinessUnitsCommandControllerAction
        #region CancelImplicitRightDocumentsUsersUsersGroupsBusinessUnitsActionControllerAction
        
        /// <summary>
        /// Cancel is gated like the other actions, and on success it closes the modal instead of
        /// rendering a view.
        /// </summary>
        [HttpGet]
        public System.Web.Mvc.ActionResult Cancel()
        {
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                                
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditUsersUsersGroupsBusinessUnits.Cancel", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                                
                    if (!(this.Request.IsAjaxRequest()))                        
                    {
                        this.InitializeElements();                        
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                            
                if (!(this.Request.IsAjaxRequest()))                        
                {
                    this.InitializeElements();                        
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// The result of CloseModal is returned unchanged. Subclasses can override this to change
        /// what cancelling does.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            return this.CloseModal();
        }

        #endregion CancelImplicitRightDocumentsUsersUsersGroupsBusinessUnitsActionControllerAction
        #region UsersGridOrderByOrderingListControllerAction
        
        /// <summary>
        /// Sorting requests go straight to the Internal method, with no credit check, no
        /// meta-actions and no credit charge.
        /// </summary>
        [HttpGet]
        public System.Web.Mvc.ActionResult UsersGridOrderBy(string columnId, string sort)
        {            
            return UsersGridOrderByInternal(columnId, sort);
        }
                
        /// <summary>
        /// The default does no sorting and returns an empty result; a subclass must override this
        /// to sort the users grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UsersGridOrderByInternal(string columnId, string sort)
        {
           return new System.Web.Mvc.EmptyResult(); 
        }

        #endregion UsersGridOrderByOrderingListControllerAction
        #region UsersGroupsGridOrderByOrderingListControllerAction
        
        [HttpGet]
        public System.Web.Mvc.ActionResult UsersGroupsGridOrderBy(string columnId, string sort)
        {            
            return UsersGroupsGridOrderByInternal(columnId, sort);
        }
                
        protected virtual System.Web.Mvc.ActionResult UsersGroupsGridOrderByInternal(string columnId, string sort)
        {
           return new System.Web.Mvc.EmptyResult(); 
        }

        #endregion UsersGroupsGridOrderByOrderingListControllerAction
        #region BusinessUnitsGridOrderByOrderingListControllerAction
        
        [HttpGet]
        public System.Web.Mvc.ActionResult BusinessUnitsGridOrderBy(string columnId, string sort)
        {            
            return BusinessUnitsGridOrderByInternal(columnId, sort);
        }
                
        protected virtual System.Web.Mvc.ActionResult BusinessUnitsGridOrderByInternal(string columnId, string sort)
        {
           return new System.Web.Mvc.EmptyResult(); 
        }

        #endregion BusinessUnitsGridOrderByOrderingListControllerAction
        #endregion Public Methods

        #region InitializeModelAndFillFromResponse
        /// <summary>
        /// Fills the model from the documents service unless AvoidCallingInitTransaction is set. In
        /// that case the page name is also left unset.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage resp=null;

                // The client is disposed as the using block ends, so FillModel works only on the
                // response it already returned.
                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {

                    InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage req = new InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage(this.CurrentUserContext);                    
                    FillInitModelRequestMessage(req);
                    
                    resp = client.InitEditUsersUsersGroupsBusinessUnitsModel(req);
                }

                // Filling happens after the request was built from the model's init action, and
                // the page name is set last from the screen label.
                FillModel(resp);

                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "EditUsersUsersGroupsBusinessUnits"));
            }
        }

        /// <summary>
        /// Copies service data into the model and records each copied value as its OriginalValue
        /// too. Then it calls OnAfterFillModel.
        /// </summary>
        protected virtual void FillModel(InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage resp)
        {
            // Collections are replaced only when non-null and non-empty, so an empty list from the
            // service keeps the model's existing entries. Transform receives the current model
            // value along with the response list.
            if (resp.UserEntries != null && resp.UserEntries.Count > 0)
            {
                this.Model.UserEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.UserEntries.Value, resp.UserEntries);
                // Value and OriginalValue refer to the same object after this assignment.
                this.Model.UserEntries.OriginalValue = this.Model.UserEntries.Value;
            }
            if (resp.UsersGroupEntries != null && resp.UsersGroupEntries.Count > 0)
            {
                this.Model.UsersGroupEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.UsersGroupEntries.Value, resp.UsersGroupEntries);
                this.Model.UsersGroupEntries.OriginalValue = this.Model.UsersGroupEntries.Value;
            }
            if (resp.BusinessUnitEntries != null && resp.BusinessUnitEntries.Count > 0)
            {
                this.Model.BusinessUnitEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.BusinessUnitEntries.Value, resp.BusinessUnitEntries);
                this.Model.BusinessUnitEntries.OriginalValue = this.Model.BusinessUnitEntries.Value;
            }
            // Exclusion lists and code strings are copied whenever they are non-null, so an empty
            // string does overwrite the model value.
            if(resp.UserEntriesCodesToExclude != null)
            {
                this.Model.UserEntriesCodesToExclude.Value = resp.UserEntriesCodesToExclude;
                this.Model.UserEntriesCodesToExclude.OriginalValue = this.Model.UserEntriesCodesToExclude.Value;
            }
            if(resp.UsersGroupEntriesUniqueIDsToExclude != null)
            {
                this.Model.UsersGroupEntriesUniqueIDsToExclude.Value = resp.UsersGroupEntriesUniqueIDsToExclude;
                this.Model.UsersGroupEntriesUniqueIDsToExclude.OriginalValue = this.Model.UsersGroupEntriesUniqueIDsToExclude.Value;
            }
            if(resp.BusinessUnitEntriesUniqueIDsToExclude != null)
            {
                this.Model.BusinessUnitEntriesUniqueIDsToExclude.Value = resp.BusinessUnitEntriesUniqueIDsToExclude;
                this.Model.BusinessUnitEntriesUniqueIDsToExclude.OriginalValue = this.Model.BusinessUnitEntriesUniqueIDsToExclude.Value;
            }
            // These overwrite the values bound from the Index query string whenever the service
            // returns them.
            if(resp.UserEntriesCodes != null)
            {
                this.Model.UserEntriesCodes.Value = resp.UserEntriesCodes;
                this.Model.UserEntriesCodes.OriginalValue = this.Model.UserEntriesCodes.Value;
            }
            if(resp.UsersGroupEntriesUniqueIDs != null)
            {
                this.Model.UsersGroupEntriesUniqueIDs.Value = resp.UsersGroupEntriesUniqueIDs;
                this.Model.UsersGroupEntriesUniqueIDs.OriginalValue = this.Model.UsersGroupEntriesUniqueIDs.Value;
            }
            if(resp.BusinessUnitEntriesUniqueIDs != null)
            {
                this.Model.BusinessUnitEntriesUniqueIDs.Value = resp.BusinessUnitEntriesUniqueIDs;
                this.Model.BusinessUnitEntriesUniqueIDs.OriginalValue = this.Model.BusinessUnitEntriesUniqueIDs.Value;
            }
            
            // OnAfterFillModel is called only after every field has been copied, so an override
            // sees the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// The init action name is sent only for Index models. For any other init action,
        /// ControllerInitActionName keeps whatever value the request constructor gave it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage req)
        {
            if(this.Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index)
            {
                req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index.ToString();
            }
        }
        #endregion InitializeModelAndFillFromResponse
    }
}
