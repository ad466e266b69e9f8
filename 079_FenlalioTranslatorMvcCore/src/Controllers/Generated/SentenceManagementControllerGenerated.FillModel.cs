/*
 * Moves data between the controller's Model and the sentence management init messages. FillModel
 * copies each response field that is present (and, for collections, non-empty) into the matching
 * Model property, either through a models adapter, a cast, or direct assignment, and sets that
 * property's OriginalValue to the same value. It then calls OnAfterFillModel.
 * FillInitModelRequestMessage works the other way, building the init request from Model state, the
 * current user context and the screen code. Both methods are virtual, so a derived controller can
 * replace either step.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {

        /// <summary>
        /// Fill the Model's properties with the data from the response
        /// </summary>
        protected virtual void FillModel(InitSentenceManagementModelResponseMessage resp)
        {
            // A null or empty collection leaves the model's current value as it was rather than
            // clearing it, so a response with zero matches keeps the list the model already holds.
            // The adapter receives the existing value along with the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count>0)
            {
                Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Copying Value into OriginalValue records the just-loaded data as the property's
                // starting value, and every branch below repeats this pair.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            
            // SearchCriteria, SelectedFolder and AvailableTranslationText are single values, so
            // only null is checked, and any non-null object replaces the model's value.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            
            if (resp.DisplayAdvancedParams != null)
            {
                // The cast runs only after the null check, so it does not throw here. For example,
                // a null DisplayAdvancedParams leaves the model flag unchanged, while true
                // replaces it.
                Model.DisplayAdvancedParams.Value = (bool)resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = (bool)resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            
            if (resp.PageNumber != null)
            {
                // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are each checked on
                // their own, so a response can update some paging values and leave the others as
                // they were.
                Model.PageNumber.Value = (int)resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = (int)resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = (int)resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = (int)resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = (bool)resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            
            if (resp.SelectedFolder != null)
            {
                // Folder data goes through CommonModelsAdapter, custom query data through
                // QuerybuilderModelsAdapter, and sentence data through CoreModelsAdapter.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            
            if (resp.SentenceTypes != null && resp.SentenceTypes.Count>0)
            {
                Model.SentenceTypes.Value = CoreModelsAdapter.Transform(Model.SentenceTypes.Value, resp.SentenceTypes);
                Model.SentenceTypes.OriginalValue = Model.SentenceTypes.Value;
            }
            
            if (resp.AvailableTranslationText != null)
            {
                // The text is assigned without an adapter, and an empty string counts as present
                // because only null is checked.
                Model.AvailableTranslationText.Value = resp.AvailableTranslationText;
                Model.AvailableTranslationText.OriginalValue = Model.AvailableTranslationText.Value;
            }
            
            if (resp.AvailableTranslationAutoCompleteDatasource != null && resp.AvailableTranslationAutoCompleteDatasource.Count>0)
            {
                Model.AvailableTranslationAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.AvailableTranslationAutoCompleteDatasource.Value, resp.AvailableTranslationAutoCompleteDatasource);
                Model.AvailableTranslationAutoCompleteDatasource.OriginalValue = Model.AvailableTranslationAutoCompleteDatasource.Value;
            }
            
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count>0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count>0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count>0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            
            if (resp.AvailableTranslations != null && resp.AvailableTranslations.Count>0)
            {
                Model.AvailableTranslations.Value = CoreModelsAdapter.Transform(Model.AvailableTranslations.Value, resp.AvailableTranslations);
                Model.AvailableTranslations.OriginalValue = Model.AvailableTranslations.Value;
            }
            
            // Runs once after every branch above, whichever of them applied, so an override sees
            // the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fill Init Model request message parameters with model data
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSentenceManagementModelRequestMessage req)
        {
            // The parameters object must exist before FillQueryParameters fills it below. Creating
            // it here also discards any parameters the caller had already placed on req.
            req.InitialSearchParameters = new SentenceIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action sets ControllerInitActionName. For any other init action,
            // the method leaves that request field unchanged.
            if (Model.InitAction == SentenceManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = SentenceManagementInitActionEnum.Index.ToString();
            }
        }
    }
}
