/*
 * Copies the data of an init-group-language response into this controller's Model, one property at
 * a time, and then calls the OnAfterFillModel hook. A property is overwritten only when the
 * response supplies it: a non-null scalar, or a non-null and non-empty collection. Otherwise the
 * model keeps whatever it already held. Structured values are passed through an adapter Transform
 * together with the current model value. Plain values are assigned directly. After each
 * assignment, OriginalValue is set to the same value, so every filled property starts with its
 * current and original values equal.
 */
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        #region Methods
        
        /// <summary>
        /// Reads only from resp and writes only to Model's Value and OriginalValue pairs.
        /// Properties that resp leaves null or empty are not touched. For example, if
        /// resp.PageNumber is 3 and resp.StartIndex is null, then PageNumber.Value and
        /// PageNumber.OriginalValue both become 3, and StartIndex keeps its earlier value.
        /// </summary>
        protected virtual void FillModel(InitGroupLanguageManagementModelResponseMessage resp)
        {
            // Collections must be non-null and hold at least one item. An empty list in the
            // response therefore cannot clear a previously filled MatchingResult; the model keeps
            // its old list.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform receives the existing model value as its first argument along with the
                // response data, and its return value replaces Value.
                Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Syncing OriginalValue right after Value makes the loaded data the baseline. Any
                // later difference between the two comes from changes made after this fill, not
                // from the load.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            
            // From here on, plain properties are copied as-is with only a null check. They go
            // through no adapter, so the response's value is what the model holds.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            
            // SelectedFolder and ExtraFolders are converted by the common-library adapter instead
            // of CoreModelsAdapter. They follow the same fill-then-sync pattern.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            
            if (resp.SentenceGroupTypes != null && resp.SentenceGroupTypes.Count > 0)
            {
                Model.SentenceGroupTypes.Value = CoreModelsAdapter.Transform(Model.SentenceGroupTypes.Value, resp.SentenceGroupTypes);
                Model.SentenceGroupTypes.OriginalValue = Model.SentenceGroupTypes.Value;
            }
            
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            
            // The query-builder adapter converts the custom query rows and columns. Each is filled
            // independently, so a response with columns but no rows updates only
            // CustomQueryColumns.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            
            // Language is a structured value converted by the adapter. LanguageCode and LanguageId
            // below are separate plain properties, each filled only from its own response field,
            // so they are not derived from Language here.
            if (resp.Language != null)
            {
                Model.Language.Value = CoreModelsAdapter.Transform(Model.Language.Value, resp.Language);
                Model.Language.OriginalValue = Model.Language.Value;
            }
            
            if (resp.LanguageCode != null)
            {
                Model.LanguageCode.Value = resp.LanguageCode;
                Model.LanguageCode.OriginalValue = Model.LanguageCode.Value;
            }
            
            if (resp.LanguageId != null)
            {
                Model.LanguageId.Value = resp.LanguageId;
                Model.LanguageId.OriginalValue = Model.LanguageId.Value;
            }
            
            if (resp.ScopeId != null)
            {
                Model.ScopeId.Value = resp.ScopeId;
                Model.ScopeId.OriginalValue = Model.ScopeId.Value;
            }
            
            if (resp.FileId != null)
            {
                Model.FileId.Value = resp.FileId;
                Model.FileId.OriginalValue = Model.FileId.Value;
            }
            
            if (resp.Format != null)
            {
                Model.Format.Value = resp.Format;
                Model.Format.OriginalValue = Model.Format.Value;
            }
            
            // The import-file properties are independent of one another. A response may set any
            // subset of them, and the others keep their previous values.
            if (resp.ImportFileName != null)
            {
                Model.ImportFileName.Value = resp.ImportFileName;
                Model.ImportFileName.OriginalValue = Model.ImportFileName.Value;
            }
            
            if (resp.ImportFileLocation != null)
            {
                Model.ImportFileLocation.Value = resp.ImportFileLocation;
                Model.ImportFileLocation.OriginalValue = Model.ImportFileLocation.Value;
            }
            
            if (resp.ImportFileFormat != null)
            {
                Model.ImportFileFormat.Value = resp.ImportFileFormat;
                Model.ImportFileFormat.OriginalValue = Model.ImportFileFormat.Value;
            }
            
            if (resp.ImportFileLanguageCode != null)
            {
                Model.ImportFileLanguageCode.Value = resp.ImportFileLanguageCode;
                Model.ImportFileLanguageCode.OriginalValue = Model.ImportFileLanguageCode.Value;
            }
            
            if (resp.ImportFileLanguageId != null)
            {
                Model.ImportFileLanguageId.Value = resp.ImportFileLanguageId;
                Model.ImportFileLanguageId.OriginalValue = Model.ImportFileLanguageId.Value;
            }
            
            // The hook runs last, after all properties and their OriginalValue baselines are in
            // place. Code placed in it sees the fully filled model.
            OnAfterFillModel();
        }
        
        #endregion
    }
}
