/*
 * Drives a sentence editing screen in two perspectives: Update, which edits one sentence, and
 * UpdateGroup, which edits the sentences of a group one at a time. The init request carries the
 * ids, and FillModel and InitializeElements then prepare the model and lock or hide elements. The
 * partial actions reload the per-language grid from CoreServiceClient and render HTML fragments
 * straight to the response. Before each reload, SaveGridToCache copies edited grid rows into
 * Model.SentenceToEdit or into the pending Model.SentencesToSave list. It must run before
 * Model.MatchingResults or Model.SentenceToEdit is replaced, or those edits are lost. Saving sends
 * a CUD request, invalidates translator caches for the sentence and every sentence that falls back
 * to it, then writes a redirect.
 */
using static Fenlalio.Translator.Mvc.Helpers.TranslatorSentences;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.Web;


namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class SentenceEditController : Generated.SentenceEditControllerGenerated
    {

        /// <summary>
        /// Text of the first option of the scope select, applied in InitializeScopeElement after
        /// the base has built the element.
        /// </summary>
        private static string FIRST_OPTION_TEXT = "Global";

        #region Overridden Methods
        /// <summary>
        /// Adds the sentence and group ids to the init request only when they are present, so a
        /// missing id leaves whatever the base call put into the request.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitSentenceEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            if (UpdateId != null)
                req.SentenceId = UpdateId.Value;

            if (UpdateGroupId != null) 
                req.SentenceGroupId = UpdateGroupId.Value;
        }

        /// <summary>
        /// Fills in the model half that the active perspective does not load. Update gets an empty
        /// group, and UpdateGroup gets an empty sentence, an empty grid and an empty pending list.
        /// Later actions read SentencesToSave.Value.HasChildNodes and iterate MatchingResults.Value
        /// without null checks, so these empty containers must exist.
        /// </summary>
        protected override void FillModel(InitSentenceEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            switch (Model.CurrentPerspective)
            {
                case SentenceEditPerspectiveEnum.Update:
                    Model.CurrentGroup.Value = new SentenceGroupModel();
                    break;
                case SentenceEditPerspectiveEnum.UpdateGroup:
                    Model.SentenceToEdit.Value = new SentenceModel();
                    Model.MatchingResults.Value = new NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode>();
                    Model.SentencesToSave.Value = new NodeBase<SentenceModelValueNode>();
                    break;
            }
        }

        /// <summary>
        /// Runs after the base has built the elements. In Update the sentence code and type stay
        /// read-only. In UpdateGroup the group code and type are locked, and the per-sentence
        /// editors stay hidden until RefreshSentenceValuesGridInternal selects a sentence and shows
        /// them again with BooleanValueWrapper.TRUE.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            switch (Model.CurrentPerspective)
            {
                case SentenceEditPerspectiveEnum.Update:
                    Model.SentenceToEdit.Value.Code.IsEnabled = false;
                    Model.SentenceToEdit.Value.SentenceType.IsEnabled = false;

                    break;
                case SentenceEditPerspectiveEnum.UpdateGroup:
                    Model.CurrentGroup.Value.Code.IsEnabled = false;
                    Model.CurrentGroup.Value.GroupType.IsEnabled = false;

                    _txtCode.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _txtCode.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _txtSentenceType.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _txtSentenceType.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _lkpFallBackSentence.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _lkpFallBackSentence.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _selScope.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _selScope.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _grdSentenceValues.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _grdSentenceValues.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    // Only the group view shows the sentence list grid, so its paging style and
                    // current page are applied here from the model.
                    SetGridState();
                    break;
            }
        }

        public override void InitializeScopeElement()
        {
            base.InitializeScopeElement();

            // Runs after the base initialization, so this text replaces whatever first-option text
            // the base set.
            _selScope.DefaultFirstOptionText = FIRST_OPTION_TEXT;
        }

        /// <summary>
        /// Loads a sentence chosen in the group view into the editor. It re-creates the form and
        /// value elements, then banks the grid edits of the previously selected sentence. It
        /// fetches the chosen sentence's values for all active languages and its fallback sentence.
        /// Then it re-creates and shows the detail elements and renders them as one fragment. With
        /// no selected id, only the elements are rebuilt and rendered.
        /// </summary>
        protected override ActionResult RefreshSentenceValuesGridInternal()
        {
            InitializeMainFormElement();
            InitializeSentenceValuesElement();

            // Must come before MatchingResults and SentenceToEdit are reassigned below, because it
            // reads both to decide where the unsaved row texts belong.
            SaveGridToCache();

            if (RefreshSentenceValuesGridSelectedSentenceId != null)
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    SentenceGetSentenceValuesAllLanguagesRequestMessage req = new SentenceGetSentenceValuesAllLanguagesRequestMessage(UserContext.CurrentUserContext);
                    req.QueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract();
                    req.QueryParameters.SentenceId = RefreshSentenceValuesGridSelectedSentenceId.Value;
                    req.QueryParameters.ActiveLanguages = true;

                    SentenceGetSentenceValuesAllLanguagesResponseMessage resp = client.SentenceGetSentenceValuesAllLanguages(req);
                    // The grid is rebuilt from scratch with the server's stored texts for every
                    // active language.
                    Model.MatchingResults.Value = CoreModelsAdapter.Transform(null, resp.QueryResult);

                    NodeBase<SentenceModelValueNode> sentenceToEditList = Model.SentencesToSave.Value;
                    // If the sentence already has unsaved changes in SentencesToSave, the pending
                    // copy wins over the server. The editor binds to that same copy, and its texts
                    // are overlaid on the freshly loaded rows by language id. Example: a pending
                    // French text "Bonjour" replaces the server's French row text, and languages
                    // without a pending value keep the server text.
                    if (sentenceToEditList.HasChildNodes && sentenceToEditList.Count(sentence => sentence.Value.Id.Value.Equals(RefreshSentenceValuesGridSelectedSentenceId.Value)) > 0)
                    {
                        SentenceModelValueNode sentenceToEditNode = sentenceToEditList.FirstOrDefault(sentence => sentence.Value.Id.Value.Equals(RefreshSentenceValuesGridSelectedSentenceId.Value));
                        Model.SentenceToEdit.Value = sentenceToEditNode.Value;

                        foreach (SentenceValueModelValueNode sentenceValue in Model.SentenceToEdit.Value.Values.Value)
                        {
                            IEnumerable<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> sentenceValueToDisplayEnumerable = 
                                Model.MatchingResults.Value.Where(entry => entry.Value.LanguageId.Value.Equals(sentenceValue.Value.LanguageId.Value));
                            SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode sentenceValueToDisplay = sentenceValueToDisplayEnumerable.FirstOrDefault();
                            if (sentenceValueToDisplay != null)
                                sentenceValueToDisplay.Value.SentenceValueText.Value = sentenceValue.Value.Value.Value;
                        }
                    }
                    else
                    {
                        // A sentence without pending changes is loaded fresh from the service and
                        // merged into the current SentenceToEdit model.
                        SentenceGetByIdRequestMessage getSentRequest = new SentenceGetByIdRequestMessage(UserContext.CurrentUserContext);
                        getSentRequest.Id = RefreshSentenceValuesGridSelectedSentenceId.Value;

                        var response = client.SentenceGetById(getSentRequest);
                        Model.SentenceToEdit.Value = CoreModelsAdapter.Transform(Model.SentenceToEdit.Value, response.QueryResult);
                    }


                    // The fallback lookup needs the full fallback sentence, not just its id. A
                    // sentence without a fallback gets an empty model, so the lookup shows no
                    // previous selection.
                    if (Model.SentenceToEdit.Value.FallBackSentenceId.HasValue)
                    {
                        SentenceGetByIdRequestMessage getFallBackSentenceRequest = new SentenceGetByIdRequestMessage(UserContext.CurrentUserContext);
                        getFallBackSentenceRequest.Id = Model.SentenceToEdit.Value.FallBackSentenceId.Value.Value;

                        var responseFallBackSentence = client.SentenceGetById(getFallBackSentenceRequest);
                        Model.SelectedFallBackSentence.Value = CoreModelsAdapter.Transform(Model.SelectedFallBackSentence.Value, responseFallBackSentence.QueryResult);
                    }
                    else
                    {
                        Model.SelectedFallBackSentence.Value = new SentenceModel();
                    }
                }

                InitializeCodeElement();
                InitializeSentenceTypeElement();
                InitializeFallBackSentenceElement();

                InitializeScopeElement();

                // Code and type are never editable for an existing sentence, so they are locked
                // again on the rebuilt model.
                Model.SentenceToEdit.Value.Code.IsEnabled = false;
                Model.SentenceToEdit.Value.SentenceType.IsEnabled = false;

                // Reverses the hiding done in InitializeElements now that a sentence is loaded.
                _txtCode.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _txtCode.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _txtSentenceType.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _txtSentenceType.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _lkpFallBackSentence.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _lkpFallBackSentence.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _selScope.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _selScope.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _grdSentenceValues.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _grdSentenceValues.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;


            }
            else
            {
                InitializeCodeElement();
                InitializeSentenceTypeElement();
                InitializeFallBackSentenceElement();

                InitializeScopeElement();
            }

            // Renders all detail elements into one response fragment in label-then-control order.
            // The EmptyResult returned after it adds nothing further.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtCode.AssociatedLabel.Render(writer);
                _txtCode.Render(writer);
                _txtSentenceType.AssociatedLabel.Render(writer);
                _txtSentenceType.Render(writer);
                _lkpFallBackSentence.AssociatedLabel.Render(writer);
                _lkpFallBackSentence.Render(writer);

                _selScope.AssociatedLabel.Render(writer);
                _selScope.Render(writer);

                _grdSentenceValues.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the fallback chosen in the lookup. In Update it goes straight onto the edited
        /// sentence. In UpdateGroup it goes onto the pending copy of the sentence in
        /// SentencesToSave if there is one. Otherwise the edited sentence is updated and then
        /// queued, so the change is sent with the group save.
        /// </summary>
        protected override ActionResult SelectFallbackSentenceInternal()
        {
            switch (Model.CurrentPerspective)
            {
                case SentenceEditPerspectiveEnum.Update:

                    Model.SentenceToEdit.Value.FallBackSentenceId.Value = Model.SelectedFallBackSentence.Value.Id.Value;

                    break;
                case SentenceEditPerspectiveEnum.UpdateGroup:
                    using(CoreServiceClient client = new CoreServiceClient())
                    {
                        // The match is by sentence id, so a sentence already queued is updated in
                        // place rather than added a second time.
                        if (Model.SentencesToSave.Value.HasChildNodes && Model.SentencesToSave.Value.Where(sentence => sentence.Value.Id.Value.Equals(Model.SentenceToEdit.Value.Id.Value)).Count() > 0)
                        {
                            SentenceModelValueNode sentenceNodeToUpdate = Model.SentencesToSave.Value.Where(sentence => sentence.Value.Id.Value.Equals(Model.SentenceToEdit.Value.Id.Value)).FirstOrDefault();
                            sentenceNodeToUpdate.Value.FallBackSentenceId.Value = Model.SelectedFallBackSentence.Value.Id.Value;
                        }
                        else
                        {
                            Model.SentenceToEdit.Value.FallBackSentenceId.Value = Model.SelectedFallBackSentence.Value.Id.Value;

                            Model.SentencesToSave.Value.AddChildNode(new SentenceModelValueNode(Model.SentenceToEdit.Value));
                        }
                    }

                    break;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reloads the grid for the edited sentence filtered by the chosen horizontal language,
        /// after banking the current edits. It then overlays the unsaved texts again so they are
        /// not hidden by the server values. Only the grid is rendered back.
        /// </summary>
        protected override ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
        {
            InitializeMainFormElement();
            InitializeSentenceValuesElement();

            // Banks edits made under the previous language filter before MatchingResults is
            // replaced.
            SaveGridToCache();

            using (CoreServiceClient client = new CoreServiceClient())
            {
                SentenceGetSentenceValuesAllLanguagesRequestMessage req = new SentenceGetSentenceValuesAllLanguagesRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract();
                req.QueryParameters.SentenceId = Model.SentenceToEdit.Value.Id.Value.Value;
                req.QueryParameters.ActiveLanguages = true;

                // When a horizontal language is selected, its code from the HorizontalLanguages
                // list, prefixed with a percent sign, is sent as the filter. With no selection, no
                // filter is set on the request.
                if (Model.SelectedHorizontalLanguageId.HasValue)
                {
                    HorizontalLanguageSearchQueryResultSetModel horLanguageItem = Model.HorizontalLanguages.Value.FirstOrDefault(horizontalLanguage => 
                        horizontalLanguage.Value.Id.Value.Equals(Model.SelectedHorizontalLanguageId.Value)).Value;

                    req.QueryParameters.HorizontalLanguageCode = "%" + horLanguageItem.Code.Value;
                }

                SentenceGetSentenceValuesAllLanguagesResponseMessage resp = client.SentenceGetSentenceValuesAllLanguages(req);
                Model.MatchingResults.Value = CoreModelsAdapter.Transform(null, resp.QueryResult);

                switch (Model.CurrentPerspective)
                {
                    // In Update every unsaved value lives on SentenceToEdit.Values, so each
                    // reloaded row takes its text from there by language id.
                    case SentenceEditPerspectiveEnum.Update:
                        foreach (SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode sentenceValueToDisplay in Model.MatchingResults.Value)
                        {
                            SentenceValueModelValueNode sentenceValue = Model.SentenceToEdit.Value.Values.Value.FirstOrDefault(value =>
                                value.Value.LanguageId.Value.Value.Equals(sentenceValueToDisplay.Value.LanguageId.Value.Value));

                            if (sentenceValue != null)
                                sentenceValueToDisplay.Value.SentenceValueText.Value = sentenceValue.Value.Value.Value;
                        }
                        break;
                    // In UpdateGroup unsaved texts live only on the queued copy in
                    // SentencesToSave. A sentence not yet queued keeps the server texts.
                    case SentenceEditPerspectiveEnum.UpdateGroup:
                        if (Model.SentencesToSave.Value.HasChildNodes && Model.SentencesToSave.Value.Where(sentence => sentence.Value.Id.Value.Equals(Model.SentenceToEdit.Value.Id.Value.Value)).Count() > 0)
                        {
                            SentenceModelValueNode sentenceNodeToUpdate = Model.SentencesToSave.Value.Where(sentence => sentence.Value.Id.Value.Equals(Model.SentenceToEdit.Value.Id.Value.Value)).FirstOrDefault();

                            foreach (SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode sentenceValueToDisplay in Model.MatchingResults.Value)
                            {
                                SentenceValueModelValueNode sentenceValue = sentenceNodeToUpdate.Value.Values.Value.FirstOrDefault(value =>
                                    value.Value.LanguageId.Value.Value.Equals(sentenceValueToDisplay.Value.LanguageId.Value.Value));

                                if (sentenceValue != null) 
                                {
                                    sentenceValueToDisplay.Value.SentenceValueText.Value = sentenceValue.Value.Value.Value;
                                }
                            }
                        }
                        break;
                }

            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSentenceValues.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Copies user edits from the grid rows into the models. Every row's text is first
        /// HTML-decoded in place. After that only rows flagged IsDirty are copied, and each copied
        /// row is inserted or updated by language id and sentence id. In Update the target is
        /// SentenceToEdit.Values. In UpdateGroup the target is the copy of the sentence in
        /// SentencesToSave, which is queued first if needed.
        /// </summary>
        private void SaveGridToCache()
        {
            foreach (SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode resultSetNode in Model.MatchingResults.Value)
            {
                // The decode runs on every row, dirty or not, so the grid always holds decoded
                // text once this has run.
                resultSetNode.Value.SentenceValueText.Value = dirtyUnsafeContent(resultSetNode.Value.SentenceValueText.Value);

                if (resultSetNode.IsDirty)
                {
                    SentenceValueModelValueNode existingItem = Model.SentenceToEdit.Value.Values.Value.FirstOrDefault(val =>
                        val.Value.LanguageId.Value.Equals(resultSetNode.Value.LanguageId.Value) && val.Value.SentenceId.Value.Equals(Model.SentenceToEdit.Value.Id.Value));

                    switch (Model.CurrentPerspective)
                    {
                        case SentenceEditPerspectiveEnum.Update:
                            // A language without a stored value yet gets a new value model bound
                            // to this sentence. Otherwise the existing value's text is
                            // overwritten.
                            if(existingItem == null)
                            {
                                SentenceValueModel sentenceValue = new SentenceValueModel();

                                sentenceValue.LanguageId.Value = Convert.ToInt64(resultSetNode.Value.LanguageId.Value.Value);
                                sentenceValue.SentenceId.Value = Model.SentenceToEdit.Value.Id.Value;
                                sentenceValue.Value.Value = resultSetNode.Value.SentenceValueText.Value;

                                Model.SentenceToEdit.Value.Values.Value.AddChildNode(new SentenceValueModelValueNode(sentenceValue));
                            }
                            else
                            {
                                existingItem.Value.Value.Value = resultSetNode.Value.SentenceValueText.Value;
                            }
                            break;
                        case SentenceEditPerspectiveEnum.UpdateGroup:

                            // Queues the edited sentence before the lookup below, so the lookup by
                            // id can find it.
                            if (!Model.SentencesToSave.Contains(Model.SentenceToEdit.Value))
                            {
                                Model.SentencesToSave.Value.AddChildNode(new SentenceModelValueNode(Model.SentenceToEdit.Value));
                            }
                            SentenceModelValueNode sentence = Model.SentencesToSave.Value.Where(sen => sen.Value.Id.Value.Equals(Model.SentenceToEdit.Value.Id.Value)).FirstOrDefault();

                            SentenceValueModelValueNode existingValue = sentence.Value.Values.Value.FirstOrDefault(val =>
                                val.Value.LanguageId.Value.Equals(resultSetNode.Value.LanguageId.Value) && val.Value.SentenceId.Value.Equals(Model.SentenceToEdit.Value.Id.Value));

                            if (existingValue == null)
                            {
                                existingValue = new SentenceValueModelValueNode();
                                existingValue.Value = new SentenceValueModel();
                                existingValue.Value.Value.Value = resultSetNode.Value.SentenceValueText.Value;
                                existingValue.Value.LanguageId.Value = resultSetNode.Value.LanguageId.Value;
                                existingValue.Value.SentenceId.Value = Model.SentenceToEdit.Value.Id.Value;
                                sentence.Value.Values.Value.AddChildNode(existingValue);
                                // The new value's id is copied back onto the grid row, linking the
                                // row to the value just created.
                                resultSetNode.Value.SentenceValueId.Value = existingValue.Value.Id.Value;
                            }
                            else
                                existingValue.Value.Value.Value = resultSetNode.Value.SentenceValueText.Value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null or empty input unchanged. Any other text is HTML-decoded, for example
        /// "&amp;lt;b&amp;gt;" becomes "&lt;b&gt;".
        /// </summary>
        private string dirtyUnsafeContent(string value)
        {
            string result = value;

            if (!string.IsNullOrEmpty(result))
            {
                result = HttpUtility.HtmlDecode(value);
            }

            return result;
        }

        /// <summary>
        /// Builds one translator cache key per key of VerticalLanguageCache for this sentence and
        /// scope, and sends them to the cache update service. It then fetches every sentence whose
        /// fallback is this sentence and recurses into each one. controlList gathers every sentence
        /// visited, and a fallback sentence the list already contains is not entered again, which
        /// stops a fallback loop from recursing forever.
        /// </summary>
        private void InvalidateCacheInstance(SentenceModel sent, List<SentenceModel> controlList, string scopeCode)
        {
            controlList.Add(sent);

            CustomList<string> cacheKeyList = new CustomList<string>();

            foreach (string key in VerticalLanguageCache.Instance.GetAll().Keys)
            {
                // Key layout: vertical key, then scope code, "!", then code and sentence type
                // joined by a colon. Example: vertical key "en", scope "fr", code "TITLE" and type
                // 2 give "enfr!TITLE:2".
                cacheKeyList.Add(key + scopeCode + "!" + string.Format("{0}:{1}", sent.Code.Value, sent.SentenceType.Value.Value));
            }

            UpdateSentenceTranslatorCachesRequestMessage req = new UpdateSentenceTranslatorCachesRequestMessage(UserContext.CurrentUserContext);

            // Names the cache class whose entries the service updates; the keys above are meant
            // for that cache.
            req.CacheClassName = "Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts";

            req.CacheKeys = new CustomListDataContract<string>();
            foreach (string k in cacheKeyList)
            {
                req.CacheKeys.Add(k);
            }

            UpdateSentenceTranslatorCachesResponseMessage resp = new UpdateSentenceTranslatorCachesResponseMessage();

            using (CoreServiceClient client = new CoreServiceClient())
            {
                client.UpdateSentenceTranslatorCaches(req);
            }

            GetAllSentencesByFallbackSentenceIdRequestMessage fallBackSentenceRequest = new GetAllSentencesByFallbackSentenceIdRequestMessage(UserContext.CurrentUserContext);
            fallBackSentenceRequest.QueryParameters = new GetAllSentencesByFallbackSentenceIdQueryParametersDataContract();
            fallBackSentenceRequest.QueryParameters.SentenceId = sent.Id.Value.Value;

            GetAllSentencesByFallbackSentenceIdResponseMessage fallBackResp = new GetAllSentencesByFallbackSentenceIdResponseMessage();
            using (CoreServiceClient client = new CoreServiceClient())
            {
                fallBackResp = client.GetAllSentencesByFallbackSentenceId(fallBackSentenceRequest);
            }

            // Stops the recursion when no sentence falls back to this one, or when the service
            // returns no result or no item list.
            if (fallBackResp.QueryResult != null && fallBackResp.QueryResult.Items != null)
            {
                foreach (SentenceDataContract fallBackSent in fallBackResp.QueryResult.Items)
                {
                    SentenceModel fallBackSentenceModel = CoreModelsAdapter.Transform(null, fallBackSent); 

                    if (!controlList.Contains(fallBackSentenceModel))
                    {
                        InvalidateCacheInstance(fallBackSentenceModel, controlList, scopeCode);
                    }
                }
            }

        }

        /// <summary>
        /// Saves the screen. SaveGridToCache runs first so the grid's last edits are included.
        /// Update sends the single edited sentence, invalidates its caches, copies the server's
        /// updated entity back into the model and redirects to the sentence list. UpdateGroup sends
        /// every queued sentence in one request and redirects to the group list.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            SaveGridToCache();

            switch (Model.CurrentPerspective)
            {
                case SentenceEditPerspectiveEnum.Update:
                    CUDSentenceRequestMessage req = new CUDSentenceRequestMessage(UserContext.CurrentUserContext);

                    req.EntitiesToUpdate = new CustomListDataContract<SentenceUpdateDataContract>();
                    req.EntitiesToUpdate.Items = new CustomList<SentenceUpdateDataContract>();
                    req.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(Model.SentenceToEdit.Value));

                    CUDSentenceResponseMessage resp = null;
                    using (CoreServiceClient client = new CoreServiceClient())
                    {
                        resp = client.CUDSentence(req);
                    }

                    // Shared by every invalidation call below, so sentences visited under one
                    // scope code are known to the later calls.
                    List<SentenceModel> controlList = new List<SentenceModel>();

                    string languageCode = null;
                    if (Model.SelectedHorizontalLanguageId.HasValue)
                    {
                        NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> horLanguageNode = Model.HorizontalLanguages.Value;
                        HorizontalLanguageSearchQueryResultSetModel horLanguage = horLanguageNode.FirstOrDefault(horizontalLanguage =>
                            horizontalLanguage.Value.Id.Value.Equals(Model.SelectedHorizontalLanguageId.Value)).Value;

                        // Cache scope codes are lowercase, so the horizontal language code is
                        // lowered before it is used.
                        languageCode = horLanguage.Code.Value.ToLower();
                    }

                    // With a selected language only that scope is invalidated. Without one, the
                    // call with no scope runs first, and then one call is made per horizontal
                    // language.
                    if (languageCode != null)
                    {
                        InvalidateCacheInstance(Model.SentenceToEdit.Value, controlList, languageCode);
                    }
                    else
                    {
                        InvalidateCacheInstance(Model.SentenceToEdit.Value, controlList, languageCode);
                        // FillModel leaves the list null when there is no horizontal language.
                        if (Model.HorizontalLanguages.HasValue)
                        foreach (HorizontalLanguageSearchQueryResultSetModelValueNode horizontalLanguage in Model.HorizontalLanguages.Value)
                        {
                            InvalidateCacheInstance(Model.SentenceToEdit.Value, controlList, horizontalLanguage.Value.Code.Value.ToLower());
                        }
                    }
                    // Merges the first updated entity returned by the service into SentenceToEdit,
                    // so the model reflects what was stored.
                    CoreModelsAdapter.Transform(Model.SentenceToEdit.Value, resp.UpdatedEntities.Items.First());

                    AddMessageToPanel(MessageType.Information, CoreMessages.SentenceEditSaveSuccess.Value);

                    using(HtmlTextWriter sw = CreateHtmlTextWriter()) 
                    {
                      WriteRedirectToAction(sw,"Core", "SentenceManagement", "Index", null, false);
                    } 

                    break;
                case SentenceEditPerspectiveEnum.UpdateGroup:

                    // The update request is sent only when something is queued. The success
                    // message and redirect follow either way.
                    if (Model.SentencesToSave.Value.HasChildNodes)
                    {
                        using (CoreServiceClient client = new CoreServiceClient())
                        {
                            CUDSentenceRequestMessage updateGroupReq = new CUDSentenceRequestMessage(UserContext.CurrentUserContext);

                            updateGroupReq.EntitiesToUpdate = new CustomListDataContract<SentenceUpdateDataContract>();
                            updateGroupReq.EntitiesToUpdate.Items = new CustomList<SentenceUpdateDataContract>();
                            foreach (SentenceModelValueNode sentence in Model.SentencesToSave.Value)
                            {
                                updateGroupReq.EntitiesToUpdate.Add(CoreModelsAdapter.TransformToUpdate(sentence.Value));    
                            }

                            client.CUDSentence(updateGroupReq);
                        }
                    }
                    
                    AddMessageToPanel(MessageType.Information, CoreMessages.SentenceEditSaveGroupSuccess.Value);

                    using(HtmlTextWriter sw = CreateHtmlTextWriter()) 
                    {
                      WriteRedirectToAction(sw,"Core", "SentenceGroupManagement", "Index", null, false);
                    } 

                    break;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Applies the fallback chosen in the lookup, then re-creates the lookup element so it
        /// shows the new selection, and writes only that element to the response.
        /// </summary>
        public ActionResult RefreshLookup()
        {
            SelectFallbackSentenceInternal();
            InitializeFallBackSentenceElement();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _lkpFallBackSentence.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Lookup search for fallback candidates. The typed code is wrapped in percent signs on
        /// both sides, and the matches are stored in FoundSentences.
        /// InitializeFallBackSentenceElement must run after that assignment so the element's
        /// autocomplete holds the new matches. Only the autocomplete part is rendered.
        /// </summary>
        protected override ActionResult GetSentenceListInternal()
        {
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                GetSentenceListByCodeRequestMessage req = new GetSentenceListByCodeRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new GetSentenceListByCodeQueryParametersDataContract();
                req.QueryParameters.Code = "%" + GetSentenceListCode + "%";
                GetSentenceListByCodeResponseMessage resp = client.GetSentenceListByCode(req);
                Model.FoundSentences.Value = CoreModelsAdapter.Transform(null, resp.QueryResult);

            }

            InitializeFallBackSentenceElement();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _lkpFallBackSentence.AutoComplete.Render(writer);
            }

            return new EmptyResult();
        }
        #region Overrides of BaseController<SentenceEditControllerGenerated,SentenceEditModel,SentenceEditViewBase>

        /// <summary>
        /// Switches between the two paging styles, restarting at page 0. Style 0 becomes 1, and 1
        /// or null becomes 0, so a style that was never set starts on style 0.
        /// </summary>
        protected override ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            RefreshSentencesGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// When the requested end index passes the number of group sentences held in the model, the
        /// start index moves to just past the old end. The end becomes the larger of the requested
        /// end and the old end plus the DefaultGridDatasourceSize app setting. Example: old end 50,
        /// setting 50, requested end 120 gives start 51 and end max(120, 100) = 120. int.Parse
        /// throws if the setting is missing or not a number.
        /// </summary>
        protected override ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.CurrentGroupSentenceList.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
            }
            RefreshSentencesGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders only the sentence list grid. The page number is stored before the
        /// elements are initialized, and SetGridState runs after InitializeSentencesElement because
        /// it configures that grid.
        /// </summary>
        private void RefreshSentencesGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            InitializeMainFormElement();

            Model.PageNumber.Value = pageNumber;

            InitializeLinkChangePagingStyleElement();
            InitializeSentencesElement();
            SetGridState();

            using (HtmlTextWriter sw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdSentences.Render(sw);
            }
        }

        /// <summary>
        /// Style 0 maps to GRADUAL_BIND, and any other value, null included, maps to NUMBERED. The
        /// stored page number is applied only when both the page number and an active paginator
        /// exist.
        /// </summary>
        private void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _grdSentences.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
            }
            else
            {
                _grdSentences.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
            }

            if (Model.PageNumber.Value != null && _grdSentences.ActivePaginator != null)
            {
                _grdSentences.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

        }

        #endregion
        #endregion
    }
}
