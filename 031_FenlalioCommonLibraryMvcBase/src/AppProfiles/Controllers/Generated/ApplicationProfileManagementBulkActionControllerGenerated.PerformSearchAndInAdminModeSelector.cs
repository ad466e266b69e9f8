/*
 * Runs the application user profile search for the bulk-action screen, separates the profiles the
 * user selected from the matching results, and builds the embedded admin-mode selector
 * sub-controller when it is first needed. PerformSearch fills and validates query parameters,
 * calls the AppProfiles service and writes the result tree into Model.MatchingResult.
 * GetSelectedApplicationUserProfiles then reads that tree together with
 * Model.ApplicationUserProfilesSelected. GetInAdminModeSelectorController asks the include
 * element's model creator to load the child controller. That creator links the child to the parent
 * controller and copies admin-mode settings from the parent model into the child model.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopDeleteApplicationUserProfile,
            ClosePopUp
        }
        /// <summary>
        /// Signature for an action run against the service client with the user's selected ids, the
        /// same shape that GetSelectedApplicationUserProfiles returns in selectedIds.
        /// </summary>
        protected delegate void ServiceInvoker(AppProfilesServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// mantainPreviousValues decides whether the new result set is merged into the existing
        /// MatchingResult tree (true) or replaces it (false, in which case null is passed to the
        /// adapter). SearchExecuted is set before validation, so it is true even when validation
        /// fails. In that case no service call is made and MatchingResult keeps its previous value.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;
            // The client is disposed when the using block ends, after the response has been
            // transformed into the model.
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> resultSet = null;
                ApplicationUserProfileSearchRequestMessage request = new ApplicationUserProfileSearchRequestMessage(UserContext.CurrentUserContext);

                request.QueryParameters = new ApplicationUserProfileSearchQueryParametersDataContract();
                // FillQueryParameters must populate the new parameters object before
                // ValidateSearchParameters inspects it.
                FillQueryParameters(request.QueryParameters);
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    var response = client.ApplicationUserProfileSearch(request);
                    resultSet = response.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(null, resultSet);
                    }
                    else
                    {
                        Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(Model.MatchingResult.Value, resultSet);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the selected ids into selectedIds and removes the matching node from
        /// remainingResults for each id. remainingResults starts as Model.MatchingResult.Value. For
        /// example, with selected ids 5 and 9, selectedIds becomes [5, 9], and the nodes whose Id
        /// is 5 or 9 are removed. An id with no matching node makes FirstOrDefault return null, and
        /// that null is passed to RemoveChildNode as is.
        /// </summary>
        protected virtual void GetSelectedApplicationUserProfiles(out CustomList<long> selectedIds, out NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();

            remainingResults = Model.MatchingResult.Value;

            for (int i = 0; i < Model.ApplicationUserProfilesSelected.Value.Count(); i++)
            {
                var pageNum = Model.PageNumber.Value.Value;
                var itemCountPerPage = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                selectedIds.Add(Model.ApplicationUserProfilesSelected.Value[i].Value.Value); //id

                var selectedId = Model.ApplicationUserProfilesSelected.Value[i].Value;
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == selectedId.Value));
            }
        }

        /// <summary>
        /// Returns the admin-mode selector sub-controller and creates it on first access. The
        /// include element is initialized if its field is null, and LoadModel runs only when no
        /// controller is attached yet, so later calls return the same controller.
        /// </summary>
        protected InAdminModeSelectorController GetInAdminModeSelectorController()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
            {
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.ModelCreator.LoadModel(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
            }
            var retVal = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController;
            return retVal;
        }
    }

    /// <summary>
    /// Creates and configures the InAdminModeSelectorController embedded in the bulk-action screen
    /// and ties its model to the parent ApplicationProfileManagementBulkActionModel.
    /// </summary>
    public class ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator
                                                                <Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController,
                                                                 Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel,
                                                                 Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel>
    {
        /// <summary>
        /// Parent model that LoadModel reads for the stored child key and admin-mode settings, and
        /// writes the child key back into.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel ParentModel { get; set; }

        public ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreatorGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// Creates a new child controller on each call and gives it the parent's ControllerContext.
        /// When the child has no model, Index() builds one, which is then registered with the
        /// parent, prefixed with the include's client id, and has its key saved on the parent so
        /// that later loads find the same model.
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController,
                                 Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel,
                                 Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel> includeElement)
        {
            includeElement.IncludedController = new Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // A key stored by an earlier load is handed to the new controller before its Model is
            // checked below.
            if (ParentModel.InAdminModeSelectorModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.InAdminModeSelectorModelKey.Value);
            }

            if (includeElement.IncludedController.Model == null)
            {
        	    includeElement.IncludedController.AvoidCallingInitTransaction = false;

                // Elements are initialized explicitly at the end of this method, after the parent
                // settings have been copied.
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index();
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);

                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key here lets the next LoadModel reuse this model through the check
                // above.
                ParentModel.InAdminModeSelectorModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // These values are copied on every load, so changes to the parent model reach the
            // child even when the child model already existed.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.SelectUserAlso.SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value, true);
            includeElement.IncludedController.Model.SubmitActionScreenCode.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value, true);
            includeElement.IncludedController.Model.SubmitActionName.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value, true);
            includeElement.IncludedController.Model.FilterCompaniesByMarketCode.SetAttributeValue(ParentModel.AdministrativeModelFilterCompaniesByMarketCode.Value, true);

    	    // Runs only after all the settings above are assigned, so element initialization sees
    	    // the values copied from the parent.
    	    includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
        	includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty hook called just after the child model is first created and before it is added to
        /// the parent; subclasses can override it to adjust the new model.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController,
                                 Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel,
                                 Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel> includeElement)
        { }
    }
}
