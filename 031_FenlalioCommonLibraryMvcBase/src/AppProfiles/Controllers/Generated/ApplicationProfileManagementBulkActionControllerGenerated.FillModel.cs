/*
 * Copies an initialization response from the service into the controller's bulk-action model,
 * field by field. A field is written only when the response carries it: nullable flags and numbers
 * need HasValue, strings need to be non-null, and collections need to be non-null with at least
 * one entry. Otherwise the model keeps whatever it already held. Every written field also gets its
 * OriginalValue set to the new Value, so the two match once the fill is done. Nested objects and
 * lists go through the adapter Transform methods, the selected user profiles are rebuilt as a tree
 * of Int64 nodes, and the method ends by calling OnAfterFillModel, so an override of that hook
 * sees the fully filled model.
 */
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
        /// <summary>
        ///     Method to fills model from service response
        /// </summary>
        protected virtual void FillModel(InitApplicationProfileManagementBulkActionModelResponseMessage resp)
        {
            //Fill simple values:
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The current model value is handed to Transform along with the response list, so
                // the adapter receives the existing value rather than a blank one.
                Model.MatchingResult.Value      = AppProfilesModelsAdapter.Transform (Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is copied from Value after the transform, not from the response,
                // so both hold the transformed result.
                Model.MatchingResult.OriginalValue       = Model.MatchingResult.Value;
            }

            // Unlike the list fields, this object is transformed whenever it is non-null; there is
            // no emptiness test.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value              = AppProfilesModelsAdapter.Transform (Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue      = Model.SearchCriteria.Value;
            }

            // A nullable without a value leaves the model's flag untouched; for example, a
            // response with DisplayAdvancedParams unset keeps the previous true or false.
            if (resp.DisplayAdvancedParams.HasValue) 
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams.Value;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted.HasValue) 
            {
                Model.SearchExecuted.Value = resp.SearchExecuted.Value;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            // PageNumber, StartIndex and EndIndex are each checked on their own, so a response can
            // update some of them and leave the others as they were.
            if (resp.PageNumber.HasValue) 
            {
                Model.PageNumber.Value = resp.PageNumber.Value;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex.HasValue) 
            {
                Model.StartIndex.Value = resp.StartIndex.Value;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex.HasValue) 
            {
                Model.EndIndex.Value = resp.EndIndex.Value;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle.HasValue) 
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle.Value;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode.HasValue) 
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode.Value;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value              = CommonModelsAdapter.Transform (Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue      = Model.SelectedFolder.Value;
            }

            // An empty list is treated like a missing one: with ExtraFolders.Count of 0, the
            // model's existing folders are neither transformed nor cleared.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value      = CommonModelsAdapter.Transform (Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue       = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value      = QuerybuilderModelsAdapter.Transform (Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue       = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value      = QuerybuilderModelsAdapter.Transform (Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue       = Model.CustomQueryColumns.Value;
            }

            if (resp.ErrorsImportAttr != null && resp.ErrorsImportAttr.Count > 0)
            {
                Model.ErrorsImportAttr.Value      = CommonModelsAdapter.Transform (Model.ErrorsImportAttr.Value, resp.ErrorsImportAttr);
                Model.ErrorsImportAttr.OriginalValue       = Model.ErrorsImportAttr.Value;
            }

            if (resp.AdministrativeModeSelectUserAlso.HasValue) 
            {
                Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso.Value;
                Model.AdministrativeModeSelectUserAlso.OriginalValue = Model.AdministrativeModeSelectUserAlso.Value;
            }

            if (resp.AdministrativeModeParametersFilled.HasValue) 
            {
                Model.AdministrativeModeParametersFilled.Value = resp.AdministrativeModeParametersFilled.Value;
                Model.AdministrativeModeParametersFilled.OriginalValue = Model.AdministrativeModeParametersFilled.Value;
            }

            // Only null skips the string fields; an empty string passes this test and overwrites
            // the model value.
            if (resp.AdministrativeModeSelectedCompanyCode != null)
            {
                Model.AdministrativeModeSelectedCompanyCode.Value      = resp.AdministrativeModeSelectedCompanyCode;
                Model.AdministrativeModeSelectedCompanyCode.OriginalValue       = Model.AdministrativeModeSelectedCompanyCode.Value;
            }

            if (resp.AdministrativeModeSubmitActionScreenCode != null)
            {
                Model.AdministrativeModeSubmitActionScreenCode.Value      = resp.AdministrativeModeSubmitActionScreenCode;
                Model.AdministrativeModeSubmitActionScreenCode.OriginalValue       = Model.AdministrativeModeSubmitActionScreenCode.Value;
            }

            if (resp.AdministrativeModeSubmitActionName != null)
            {
                Model.AdministrativeModeSubmitActionName.Value      = resp.AdministrativeModeSubmitActionName;
                Model.AdministrativeModeSubmitActionName.OriginalValue       = Model.AdministrativeModeSubmitActionName.Value;
            }

            if (resp.AdministrativeModelFilterCompaniesByMarketCode.HasValue) 
            {
                Model.AdministrativeModelFilterCompaniesByMarketCode.Value = resp.AdministrativeModelFilterCompaniesByMarketCode.Value;
                Model.AdministrativeModelFilterCompaniesByMarketCode.OriginalValue = Model.AdministrativeModelFilterCompaniesByMarketCode.Value;
            }

            //Fill complex values:			
			if (resp.ApplicationUserProfilesSelected != null && resp.ApplicationUserProfilesSelected.Count > 0) 
			{
				// A new node replaces the previous tree each time the response has at least one
				// selected profile, so earlier children are dropped rather than merged.
				Model.ApplicationUserProfilesSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned here, before the child nodes are added below.
                Model.ApplicationUserProfilesSelected.OriginalValue = Model.ApplicationUserProfilesSelected.Value;
				// Items are read in the response's order, and each becomes one child, so three ids
				// yield three child nodes.
				foreach(var itemValue in resp.ApplicationUserProfilesSelected.Items)
				{
					// Each id is wrapped in an Int64ValueNode, and AddChildNode is called once per
					// item with no duplicate check, so repeated ids give repeated children.
					Model.ApplicationUserProfilesSelected.Value.AddChildNode(new Int64ValueNode(itemValue));   
				}
			}

            //Call extension method:
            OnAfterFillModel();
        }
    }
}
