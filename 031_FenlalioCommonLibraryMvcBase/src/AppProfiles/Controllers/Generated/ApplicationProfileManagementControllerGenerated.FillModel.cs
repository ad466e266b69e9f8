/*
 * Copies the result of an init service call into the controller's Model, one property at a time,
 * and overwrites a property only when the response actually carries something for it. A reference
 * must be non-null, a collection must also have at least one item, and a nullable must have a
 * value; otherwise the Model keeps whatever it already held. Structured values pass through the
 * adapter classes' Transform methods, while simple values are assigned directly. Each assignment
 * is paired with setting OriginalValue to the same new value, and OnAfterFillModel runs once after
 * every property has been considered.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {

        /// <summary>
        /// Virtual, so a derived controller can override it and replace the whole copy step, or
        /// call it and add its own.
        /// </summary>
        protected virtual void FillModel(InitApplicationProfileManagementModelResponseMessage resp)
        {
            // A null list and an empty list are treated alike. For example, a response whose
            // MatchingResult has 0 items leaves Model.MatchingResult.Value untouched, so an empty
            // list cannot clear a list the Model already holds.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform receives the Model's current value as well as the response list, and
                // its result becomes the new Value.
                Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value makes the two equal for each property
                // loaded here, so freshly loaded data starts with Value matching OriginalValue.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // A single object rather than a list, so only null is checked and there is no item
            // count.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AppProfilesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // For nullable flags and numbers, HasValue decides the case, and the nullable itself
            // is assigned rather than its unwrapped value.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // For example, resp.PageNumber = 3 sets both Value and OriginalValue to 3, while
            // resp.PageNumber = null keeps the page number the Model already had.
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // Folder data is converted by CommonModelsAdapter instead of AppProfilesModelsAdapter,
            // again with the Model's current value passed in.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // Query results and columns go through QuerybuilderModelsAdapter, and both need a
            // non-empty list just like MatchingResult.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if (resp.ErrorsImportAttr != null && resp.ErrorsImportAttr.Count > 0)
            {
                Model.ErrorsImportAttr.Value = CommonModelsAdapter.Transform(Model.ErrorsImportAttr.Value, resp.ErrorsImportAttr);
                Model.ErrorsImportAttr.OriginalValue = Model.ErrorsImportAttr.Value;
            }
            if (resp.AdministrativeModeSelectUserAlso.HasValue)
            {
                Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
                Model.AdministrativeModeSelectUserAlso.OriginalValue = Model.AdministrativeModeSelectUserAlso.Value;
            }
            if (resp.AdministrativeModeParametersFilled.HasValue)
            {
                Model.AdministrativeModeParametersFilled.Value = resp.AdministrativeModeParametersFilled;
                Model.AdministrativeModeParametersFilled.OriginalValue = Model.AdministrativeModeParametersFilled.Value;
            }
            // Unlike the lists above, strings are checked only for null, with no length check.
            if (resp.AdministrativeModeSelectedCompanyCode != null)
            {
                Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if (resp.AdministrativeModeSubmitActionScreenCode != null)
            {
                Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
                Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = Model.AdministrativeModeSubmitActionScreenCode.Value;
            }
            if (resp.AdministrativeModeSubmitActionName != null)
            {
                Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
                Model.AdministrativeModeSubmitActionName.OriginalValue = Model.AdministrativeModeSubmitActionName.Value;
            }
            if (resp.AdministrativeModelFilterCompaniesByMarketCode.HasValue)
            {
                Model.AdministrativeModelFilterCompaniesByMarketCode.Value = resp.AdministrativeModelFilterCompaniesByMarketCode;
                Model.AdministrativeModelFilterCompaniesByMarketCode.OriginalValue = Model.AdministrativeModelFilterCompaniesByMarketCode.Value;
            }
            // Runs after all the copying, so an override sees the Model fully filled. It also runs
            // when the response supplied nothing at all.
            OnAfterFillModel();
        }

    }
}
