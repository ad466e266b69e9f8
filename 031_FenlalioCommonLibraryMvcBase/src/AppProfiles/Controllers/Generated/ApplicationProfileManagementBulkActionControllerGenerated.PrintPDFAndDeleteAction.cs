/*
 * Sets up the model and handles two actions for a bulk action screen over application user
 * profiles. DeleteApplicationUserProfile is a GET action that saves its query arguments in fields.
 * When model storage is enabled, it then builds a fresh model, creates the model's child nodes,
 * copies the arguments in, and fills defaults for whatever is still unset. PrintPDF applies posted
 * form data to the existing model, or to a newly initialized one. Both actions pass through the
 * same gate: a credit check, the before-action meta action, the internal handler, the after-action
 * meta action, and CreditViewAction only when the action succeeded.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
 public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
 {    
        /// <summary>
        /// Only nodes whose HasValue is false are filled, so values copied from request arguments
        /// take precedence. This must therefore run after
        /// ProcessDeleteApplicationUserProfileBoundArguments and after InitializeModelAttributes,
        /// because SearchCriteria.Value is dereferenced below.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // The page size comes from the DefaultGridPageSize app setting, and int.Parse
                // throws if the setting is missing or not an integer. With a setting of "20", an
                // unset model gets StartIndex 1 and EndIndex 20.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract)5;
            }
		}

        /// <summary>
        /// Creates the search criteria object and empty trees for the custom query rows, the custom
        /// query columns and the selected profile ids, which are held as Int64 value nodes.
        /// Anything that writes into SearchCriteria depends on this having run first.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            base.Model.SearchCriteria.Value = new ApplicationUserProfileSearchQueryParametersModel();
            base.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            base.Model.CustomQueryResult.Value.InitializeChildNodes();
            base.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            base.Model.CustomQueryColumns.Value.InitializeChildNodes();
            base.Model.ApplicationUserProfilesSelected.Value = new NodeBase<CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            base.Model.ApplicationUserProfilesSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// A new model is initialized only when model storage is disabled and no model exists;
        /// otherwise the current Model is updated in place.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted values are applied before the credit check, so a refused request that
            // re-renders the view still shows what the user submitted.
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
            
            // This empty result is what an Ajax request receives when the credit check or the
            // before-action meta action fails, since only non-Ajax requests get the rendered view.
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.PrintPDF"))
			{
				if( ExecuteBeforeActionMetaAction("PrintPDF") )
				{
					actionResult = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");

					// The handler's result is returned whether or not the action succeeded; only
					// the credit call depends on success.
					if( IsActionSuccesful() )
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.PrintPDF", "ApplicationProfileManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
				
					if( !Request.IsAjaxRequest() )
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}												
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
			
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}				
			}
			
			return actionResult;
        }

        /// <summary>
        /// Subclasses can override this virtual hook. The base version rebuilds the view elements
        /// and renders the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {            
        }
        
         private void MainFormUpdateReferenceDataVersionNorm()
        {
                                
        }

        private void MainFormExtensibleAttributesUpdate()
        {
                        
        }
        
        /// <summary>
        /// The model is always built with the DeleteApplicationUserProfile init action and whatever
        /// _currentPerspective currently holds on this controller instance.
        /// </summary>
        protected override ApplicationProfileManagementBulkActionModel CreateModel()
        {
            return new ApplicationProfileManagementBulkActionModel(ApplicationProfileManagementBulkActionInitActionEnum.DeleteApplicationUserProfile, _currentPerspective);
        }

        
        /// <summary>
        /// Every query argument is nullable, so an argument missing from the query string arrives
        /// as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteApplicationUserProfile(Nullable<ApplicationProfileManagementBulkActionPerspectiveEnum> perspective,
string allWords2Search,
int? pageNumber,
long? startIdx,
long? endIdx,
int? currentPagingStyle,
bool? displayAdvancedParams,
Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? orderParam,
bool? searchExecuted,
string description,
string userOwnerCode,
string bUOwnerCode,
string mainApplicationProfileName)

        {
		
		    // The arguments are kept in fields because
		    // ProcessDeleteApplicationUserProfileBoundArguments reads them only after the model
		    // has been created.
		    _currentPerspective = perspective;
            _deleteApplicationUserProfileAllWords2Search = allWords2Search;
            _deleteApplicationUserProfilePageNumber = pageNumber;
            _deleteApplicationUserProfileStartIdx = startIdx;
            _deleteApplicationUserProfileEndIdx = endIdx;
            _deleteApplicationUserProfileCurrentPagingStyle = currentPagingStyle;
            _deleteApplicationUserProfileDisplayAdvancedParams = displayAdvancedParams;
            _deleteApplicationUserProfileOrderParam = orderParam;
            _deleteApplicationUserProfileSearchExecuted = searchExecuted;
            _deleteApplicationUserProfileDescription = description;
            _deleteApplicationUserProfileUserOwnerCode = userOwnerCode;
            _deleteApplicationUserProfileBUOwnerCode = bUOwnerCode;
            _deleteApplicationUserProfileMainApplicationProfileName = mainApplicationProfileName;
            
            
            // When model storage is disabled, no model is built here, but the fields above are
            // still set.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // A request without a perspective argument gets the perspective enum value cast
                // from 1.
                Model = new ApplicationProfileManagementBulkActionModel(ApplicationProfileManagementBulkActionInitActionEnum.DeleteApplicationUserProfile, (ApplicationProfileManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1)); 

                AfterModelInstanciation();
                

                // The order matters: attributes first so that SearchCriteria exists, then the
                // request arguments, then defaults for gaps. For example, with endIdx=50 and
                // pageNumber=3, SearchCriteria.EndIdx becomes 50 and PageNumber becomes 3.
                // Model.EndIndex is a separate node, so it still takes the configured page size.
                this.InitializeModelAttributes();
                ProcessDeleteApplicationUserProfileBoundArguments();
                this.SetModelDefaultValues();

				// Runs only after the model has been fully populated.
				this.UpdateCurrentContextUrl();
            }

            
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile"))
			{
				if( ExecuteBeforeActionMetaAction("DeleteApplicationUserProfile") )
				{
					// Unlike PrintPDF, this path reads no form data; the model state comes only
					// from the query arguments.
					actionResult = DeleteApplicationUserProfileInternal();
					ExecuteAfterActionMetaAction("DeleteApplicationUserProfile");

					if( IsActionSuccesful() )
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile", "ApplicationProfileManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteApplicationUserProfile");	
				
					if( !Request.IsAjaxRequest() ) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}												
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
			
				if( !Request.IsAjaxRequest() ) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}				
			}

			return actionResult;
        }

        /// <summary>
        /// Copies each saved argument into its node, writing null arguments as they are.
        /// SetModelDefaultValues then fills any of PageNumber, CurrentPagingStyle,
        /// DisplayAdvancedParams, SearchExecuted or OrderParam whose node still reports no value.
        /// </summary>
        protected virtual void ProcessDeleteApplicationUserProfileBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _deleteApplicationUserProfileAllWords2Search;
            this.Model.PageNumber.Value = _deleteApplicationUserProfilePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _deleteApplicationUserProfileStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _deleteApplicationUserProfileEndIdx;
            this.Model.CurrentPagingStyle.Value = _deleteApplicationUserProfileCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deleteApplicationUserProfileDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _deleteApplicationUserProfileOrderParam;
            this.Model.SearchExecuted.Value = _deleteApplicationUserProfileSearchExecuted;
            this.Model.SearchCriteria.Value.Description.Value = _deleteApplicationUserProfileDescription;
            this.Model.SearchCriteria.Value.UserOwnerCode.Value = _deleteApplicationUserProfileUserOwnerCode;
            this.Model.SearchCriteria.Value.BUOwnerCode.Value = _deleteApplicationUserProfileBUOwnerCode;
            this.Model.SearchCriteria.Value.MainApplicationProfileName.Value = _deleteApplicationUserProfileMainApplicationProfileName;
        }     

    }
}
