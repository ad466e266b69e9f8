/*
 * Loads the initial state of the sentence-editing screen's model from a core service call.
 * InitModelInternal builds a request carrying the current user context and lets
 * FillInitModelRequestMessage stamp the requested init action name onto it. It then calls the
 * service and hands the response to FillModel. FillModel copies each field the response supplies
 * into the matching model wrapper, records it as the original value, and then runs the
 * OnAfterFillModel hook. The whole step is skipped when AvoidCallingInitTransaction is set,
 * leaving the model as it was.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
    {
        #region Properties

        #endregion

        #region Methods

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true nothing here runs: there is no service call
            // and no model fill, and CurrentPageName is not set either.
            if (AvoidCallingInitTransaction == false)
            {
                InitSentenceEditModelResponseMessage resp = null;
                // The using block disposes the client as soon as the call returns, so FillModel
                // works only on the response already received.
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    InitSentenceEditModelRequestMessage req = new InitSentenceEditModelRequestMessage(CurrentUserContext);
                    // The request is completed before it is sent; derived controllers can override
                    // FillInitModelRequestMessage to add fields.
                    FillInitModelRequestMessage(req);
                    resp = client.InitSentenceEditModel(req);
                }

                FillModel(resp);
                // The page title is looked up as a screen label for this controller's ScreenCode
                // under the key "SentenceEdit". It is set after FillModel returns, so it replaces
                // whatever CurrentPageName held after the fill and the hook.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SentenceEdit"));
            }
        }

        /// <summary>
        /// resp must not be null, because its members are read at once. Every block below follows
        /// one pattern. A field absent from the response leaves the model's value and original
        /// value untouched. A present field is stored and also recorded as OriginalValue, so
        /// freshly loaded state counts as unchanged.
        /// </summary>
        protected virtual void FillModel(InitSentenceEditModelResponseMessage resp)
        {
            if (resp.SentenceToEdit != null)
            {
                // Transform receives the current model value as well as the response object, and
                // its result becomes the model's value.
                Model.SentenceToEdit.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SentenceToEdit.Value, resp.SentenceToEdit);
                Model.SentenceToEdit.OriginalValue = Model.SentenceToEdit.Value;
            }

            // Lists also need Count > 0, so an empty list from the service leaves any earlier
            // model list in place rather than clearing it. For example, MatchingResults with 0
            // items keeps the model's prior results.
            if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
            {
                Model.MatchingResults.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.MatchingResults.Value, resp.MatchingResults);
                Model.MatchingResults.OriginalValue = Model.MatchingResults.Value;
            }

            if (resp.CurrentGroup != null)
            {
                Model.CurrentGroup.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentGroup.Value, resp.CurrentGroup);
                Model.CurrentGroup.OriginalValue = Model.CurrentGroup.Value;
            }

            if (resp.CurrentGroupSentenceList != null && resp.CurrentGroupSentenceList.Count > 0)
            {
                Model.CurrentGroupSentenceList.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentGroupSentenceList.Value, resp.CurrentGroupSentenceList);
                Model.CurrentGroupSentenceList.OriginalValue = Model.CurrentGroupSentenceList.Value;
            }

            if (resp.SentencesToSave != null && resp.SentencesToSave.Count > 0)
            {
                Model.SentencesToSave.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SentencesToSave.Value, resp.SentencesToSave);
                Model.SentencesToSave.OriginalValue = Model.SentencesToSave.Value;
            }

            if (resp.PageNumber != null)
            {
                // Scalar values such as the paging numbers are assigned directly without the
                // adapter, and an absent value keeps the model's current one.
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

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            if (resp.FoundSentences != null && resp.FoundSentences.Count > 0)
            {
                Model.FoundSentences.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FoundSentences.Value, resp.FoundSentences);
                Model.FoundSentences.OriginalValue = Model.FoundSentences.Value;
            }

            if (resp.SelectedFallBackSentence != null)
            {
                Model.SelectedFallBackSentence.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SelectedFallBackSentence.Value, resp.SelectedFallBackSentence);
                Model.SelectedFallBackSentence.OriginalValue = Model.SelectedFallBackSentence.Value;
            }

            if (resp.HorizontalLanguages != null && resp.HorizontalLanguages.Count > 0)
            {
                Model.HorizontalLanguages.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.HorizontalLanguages.Value, resp.HorizontalLanguages);
                Model.HorizontalLanguages.OriginalValue = Model.HorizontalLanguages.Value;
            }

            if (resp.SelectedHorizontalLanguageId != null)
            {
                Model.SelectedHorizontalLanguageId.Value = resp.SelectedHorizontalLanguageId;
                Model.SelectedHorizontalLanguageId.OriginalValue = Model.SelectedHorizontalLanguageId.Value;
            }

            // The fallback-sentence paging fields are handled like the main paging fields above,
            // each copied on its own, so one can arrive without the others.
            if (resp.SelectFallBackSentencePageNumber != null)
            {
                Model.SelectFallBackSentencePageNumber.Value = resp.SelectFallBackSentencePageNumber;
                Model.SelectFallBackSentencePageNumber.OriginalValue = Model.SelectFallBackSentencePageNumber.Value;
            }

            if (resp.SelectFallBackSentenceStartIndex != null)
            {
                Model.SelectFallBackSentenceStartIndex.Value = resp.SelectFallBackSentenceStartIndex;
                Model.SelectFallBackSentenceStartIndex.OriginalValue = Model.SelectFallBackSentenceStartIndex.Value;
            }

            if (resp.SelectFallBackSentenceEndIndex != null)
            {
                Model.SelectFallBackSentenceEndIndex.Value = resp.SelectFallBackSentenceEndIndex;
                Model.SelectFallBackSentenceEndIndex.OriginalValue = Model.SelectFallBackSentenceEndIndex.Value;
            }

            // The hook runs only after every field and its original value are set, so overrides
            // see the fully loaded model.
            OnAfterFillModel();

        }

        /// <summary>
        /// Translates the model's InitAction into the action name the service receives. For
        /// example, InitAction = UpdateGroup gives ControllerInitActionName "UpdateGroup". A null
        /// InitAction, or any other enum value, leaves the name unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSentenceEditModelRequestMessage req)
        {
            SentenceEditInitActionEnum? initAction = this.Model.InitAction;
            if (initAction == SentenceEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = SentenceEditInitActionEnum.Update.ToString();;
            }
            // The two checks compare against different enum values, so at most one assignment
            // happens.
            if (SentenceEditInitActionEnum.UpdateGroup == this.Model.InitAction)
            {
                req.ControllerInitActionName = SentenceEditInitActionEnum.UpdateGroup.ToString();;
            }
        }

        #endregion

    }
}
