/*
 * Edits the translations of one sentence group in one language. Rows the user changes in the grid
 * are gathered into the model's SentenceValuesToSave list. SaveGridToCache does this before the
 * grid is reloaded for another horizontal language, and UpdateGridUsingCache lays those pending
 * edits over the freshly loaded rows. SaveAndReturn then sends the whole list as one
 * create/update/delete request, queues cache invalidation and redirects. SaveGridToCache must run
 * before MatchingResults is replaced, because it reads the current rows' dirty flags and text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    /// <summary>
    /// Controller Class for the LocalizedSentenceGroupEditController
    /// </summary>
    public class LocalizedSentenceGroupEditController : LocalizedSentenceGroupEditControllerGenerated
    {
        /// <summary>
        /// This is the method where we are configuring the request message
        /// </summary>
        /// <param name="req"></param>
        protected override void FillInitModelRequestMessage(InitLocalizedSentenceGroupEditModelRequestMessage req)
        {
            // The base runs first so the update ids can override what it set. A null id leaves the
            // request field as the base left it.
            base.FillInitModelRequestMessage(req);
            if (UpdateId != null)
            {
                req.SentenceGroupId = UpdateId.Value;
            }
            if (UpdateLanguageId != null)
            {
                req.LanguageId = UpdateLanguageId.Value;
            }
        }

        /// <summary>
        /// Fills the model from the init response, disables the language and group fields
        /// and starts with an empty list of sentence values to save.
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(InitLocalizedSentenceGroupEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Language and group act as fixed keys here: later queries and saves read them from
            // the model.
            Model.CurrentLanguage.IsEnabled = false;
            Model.CurrentGroup.IsEnabled = false;
            // Starts empty. SaveGridToCache adds to this list and SaveAndReturn clears it once the
            // save request is built.
            Model.SentenceValuesToSave.Value = new NodeBase<SentenceValueModelValueNode>();
        }

        /// <summary>
        /// Initializes the scope element and sets the text of its default first option
        /// </summary>
        public override void InitializeScopeElement()
        {
            base.InitializeScopeElement();

            _selScope.DefaultFirstOptionText = TranslatorSentences.CoreMessages.LocalizedSentenceGroupEditGlobal.Value;
        }

        /// <summary>
        /// This method determines what the controller does when SelectHorizontalLanguage is fired
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
        {
            InitializeMainFormElement();

            using (CoreServiceClient client = new CoreServiceClient())
            {
                // Must come before MatchingResults is replaced below. Otherwise the dirty edits of
                // the grid now shown would be discarded.
                SaveGridToCache(client);

                SentenceGetAllByLanguageAndGroupRequestMessage reqSentenceSearch = new SentenceGetAllByLanguageAndGroupRequestMessage(UserContext.CurrentUserContext);
                reqSentenceSearch.QueryParameters = new SentenceGetAllByLanguageAndGroupQueryParametersDataContract();
                // The master language is the one whose code is in the MasterLanguageCode app
                // setting.
                reqSentenceSearch.QueryParameters.MasterLanguageId = GetMasterLanguageId(client);
                reqSentenceSearch.QueryParameters.SentenceGroupId = Model.CurrentGroup.Value.Id.Value.Value;
                reqSentenceSearch.QueryParameters.OrderParam = (SentenceGetAllByLanguageAndGroupOrderParamDataContract)0;
                // With a horizontal language chosen, the language to query is looked up by the
                // current language code joined directly to the horizontal code. For example, "fr"
                // and "CA" give "frCA". The selected id is expected to match a node in
                // HorizontalLanguages.
                if (Model.SelectedHorizontalLanguageId.HasValue)
                {
                    GetLanguageByCodeRequestMessage reqVerticalLanguage = new GetLanguageByCodeRequestMessage(UserContext.CurrentUserContext);
                    HorizontalLanguageSearchQueryResultSetModel horizontalLanguage =
                            Model.HorizontalLanguages.Value.FirstOrDefault(languageNode => languageNode.Value.Id.Value.Equals(Model.SelectedHorizontalLanguageId.Value)).Value;
                    reqVerticalLanguage.Code = Model.CurrentLanguage.Value.Code.Value + horizontalLanguage.Code.Value;
                    GetLanguageByCodeResponseMessage respVerticalLanguage = client.GetLanguageByCode(reqVerticalLanguage);
                    LanguageModel verticalLanguage = CoreModelsAdapter.Transform(new LanguageModel(), respVerticalLanguage.QueryResult);
                    reqSentenceSearch.QueryParameters.LanguageId = verticalLanguage.Id.Value.Value;
                }
                else
                {
                    reqSentenceSearch.QueryParameters.LanguageId = Model.CurrentLanguage.Value.Id.Value.Value;
                }

                SentenceGetAllByLanguageAndGroupResponseMessage respSentences;
                respSentences = client.SentenceGetAllByLanguageAndGroup(reqSentenceSearch);

                Model.MatchingResults.Value = CoreModelsAdapter.Transform(new NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode>(), respSentences.QueryResult);
                // Pending edits win over the freshly loaded values. This keeps edits made under
                // another horizontal language visible.
                UpdateGridUsingCache();
            }

            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                // Only the sentences table is written into the response. An EmptyResult is
                // returned because the output is already written.
                _tblSentencesTable.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Takes the id of the first search result for the configured code. First throws if the
        /// search returns nothing.
        /// </summary>
        private long GetMasterLanguageId(CoreServiceClient client)
        {
            LanguageSearchRequestMessage reqLanguageSearch = new LanguageSearchRequestMessage(CurrentUserContext);
            reqLanguageSearch.QueryParameters = new LanguageSearchQueryParametersDataContract();
            reqLanguageSearch.QueryParameters.Code = System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"];

            LanguageSearchResponseMessage respLanguageSearch = client.LanguageSearch(reqLanguageSearch);

            return respLanguageSearch.QueryResult.Items.First().Id;
        }

        private void SaveGridToCache(CoreServiceClient client)
        {
            foreach (var resultSetNode in Model.MatchingResults.Value)
            {
                // Every row's text is HTML-decoded, dirty or not, before it is copied into pending
                // values. For example, "&lt;b&gt;" becomes "<b>".
                resultSetNode.Value.SentenceValueText.Value = dirtyUnsafeContent(resultSetNode.Value.SentenceValueText.Value);
                if (resultSetNode.IsDirty)
                {
                    SentenceValueModel value = null;
                    // A positive SentenceValueId means a stored value already exists. It is
                    // fetched, given the edited text and appended to the pending list.
                    if (resultSetNode.Value.SentenceValueId.Value > 0)
                    {

                        SentenceValueGetByIdRequestMessage reqSentenceValueGetById = new SentenceValueGetByIdRequestMessage(UserContext.CurrentUserContext);
                        reqSentenceValueGetById.Id = resultSetNode.Value.SentenceValueId.Value.Value;
                        SentenceValueGetByIdResponseMessage respSentenceValueGetById = client.SentenceValueGetById(reqSentenceValueGetById);
                        value = CoreModelsAdapter.Transform((SentenceValueModel)null, respSentenceValueGetById.QueryResult);
                        value.Value.Value = resultSetNode.Value.SentenceValueText.Value;

                        this.Model.SentenceValuesToSave.Value.AddChildNode(new SentenceValueModelValueNode(value));
                    }
                    else
                    {
                        // A value not stored yet is matched in the pending list by language id and
                        // sentence id. Repeated edits before saving then update one pending node
                        // instead of adding another.
                        SentenceValueModelValueNode trackedEditNode =
                            this.Model.SentenceValuesToSave.Value.FirstOrDefault(
                                savedNode =>
                                savedNode.Value.LanguageId.Value.Value.Equals(resultSetNode.Value.LanguageId.Value.Value) &&
                                savedNode.Value.SentenceId.Value.Value.Equals(resultSetNode.Value.SentenceId.Value));

                        if (trackedEditNode == null)
                        {
                            value = new SentenceValueModel();
                            value.LanguageId.Value = resultSetNode.Value.LanguageId.Value.Value;
                            value.SentenceId.Value = resultSetNode.Value.SentenceId.Value;
                            value.Value.Value = resultSetNode.Value.SentenceValueText.Value;

                            this.Model.SentenceValuesToSave.Value.AddChildNode(new SentenceValueModelValueNode(value));
                        }
                        else
                        {
                            value = trackedEditNode.Value;
                            value.Value.Value = resultSetNode.Value.SentenceValueText.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rows and pending values are matched by language id and sentence id. Both the text and
        /// the id are copied, so a row for a value not yet created gets the pending node's id.
        /// </summary>
        private void UpdateGridUsingCache()
        {
            foreach (SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode resultSetNode in Model.MatchingResults.Value)
            {
                SentenceValueModelValueNode value =
                    this.Model.SentenceValuesToSave.Value.FirstOrDefault(
                            savedNode =>
                            savedNode.Value.LanguageId.Value.Value.Equals(resultSetNode.Value.LanguageId.Value.Value) &&
                            savedNode.Value.SentenceId.Value.Value.Equals(resultSetNode.Value.SentenceId.Value));

                if (value != null)
                {
                    resultSetNode.Value.SentenceValueText.Value = value.Value.Value.Value;
                    resultSetNode.Value.SentenceValueId.Value = value.Value.Id.Value;
                }
            }
        }

        /// <summary>
        /// Decodes HTML-encoded content, for instance '&amp;lt;script&amp;gt;' which stands for &lt;script&gt;.
        /// *Warning* This method returns unsafe content, so it is crucial to not render without sanitizing beforehand.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string dirtyUnsafeContent(string value)
        {
            // Null and empty strings are returned unchanged; anything else goes through
            // HtmlDecode.
            string decodedString = value;
            if (!string.IsNullOrEmpty(decodedString))
            {
                decodedString = System.Web.HttpUtility.HtmlDecode(value);
            }

            return decodedString;
        }

        /// <summary>
        /// This method determines what the controller does when SaveAndReturn is fired.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            using (CoreServiceClient client = new CoreServiceClient())
            {
                SaveGridToCache(client);

                List<string> cacheKeysToInvalidate = new List<string>();

                // With nothing pending, no service call or invalidation happens. The success
                // message and redirect below still run.
                if (this.Model.SentenceValuesToSave.Value.HasChildNodes)
                {
                    CUDSentenceValueRequestMessage reqCud = new CUDSentenceValueRequestMessage(UserContext.CurrentUserContext);
                    reqCud.EntitiesToCreate = new CustomListDataContract<SentenceValueCreateDataContract>() { Items = new CustomList<SentenceValueCreateDataContract>()};
                    reqCud.EntitiesToUpdate = new CustomListDataContract<SentenceValueUpdateDataContract>() { Items = new CustomList<SentenceValueUpdateDataContract>() };
                    reqCud.EntitiesToDelete = new CustomListDataContract<long>() { Items = new CustomList<long>() };
                    for (int i = 0; i < this.Model.SentenceValuesToSave.Value.ChildNodesCount; i++)
                    {
                        SentenceValueModelValueNode translation = (SentenceValueModelValueNode)this.Model.SentenceValuesToSave.Value[i];
                        // A positive id with text becomes an update. A positive id without text
                        // becomes a delete. Any other id becomes a create, whether or not it has
                        // text.
                        if (translation.Value.Id.Value > 0)
                        {
                            if (translation.Value.Value.HasValue)
                            {
                                reqCud.EntitiesToUpdate.Add(CoreModelsAdapter.TransformToUpdate(translation.Value));
                            }
                            else
                            {
                                reqCud.EntitiesToDelete.Add(translation.Value.Id.Value.Value);
                            }
                        }
                        else
                        {
                            reqCud.EntitiesToCreate.Add(CoreModelsAdapter.TransformToCreate(translation.Value));
                        }

                        // The row with the same sentence id supplies the sentence code. The cache
                        // key is the language code, '!', then that code. For example, "en" and
                        // "Core.Title" give "en!Core.Title". Languages missing from
                        // VerticalLanguageCache add no key.
                        var matchingRow = this.Model.MatchingResults.Value.FirstOrDefault(a => a.Value.SentenceId.Value == translation.Value.SentenceId.Value).Value;
                        var language = VerticalLanguageCache.Instance.GetAll().Values.FirstOrDefault(o => o.Id == translation.Value.LanguageId.Value.Value);
                        if (language != null)
                        {
                            cacheKeysToInvalidate.Add(language.Code + '!' + matchingRow.SentenceCode.Value);
                        }
                    }
                    // Cleared before the service call. The list is empty afterwards whether or not
                    // CUDSentenceValue succeeds.
                    this.Model.SentenceValuesToSave.Value.ClearChildNodes();

                    client.CUDSentenceValue(reqCud);

                    if (cacheKeysToInvalidate.Count > 0)
                    {
                        // Invalidation runs on a thread-pool thread, so the response does not wait
                        // for it. The closure captures the key list, which is not changed after
                        // this point.
                        System.Threading.ThreadPool.QueueUserWorkItem((param) =>
                            {
                                CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", cacheKeysToInvalidate);
                            });
                    }
                }
            }

            // Added on every path through this method, including when nothing was pending.
            AddMessageToPanel(MessageType.Success, TranslatorSentences.CoreMessages.LocalizedSentenceGroupEditSaveSuccess.Value);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                Dictionary<string,object> actionParams = new Dictionary<string,object>();
                // The redirect returns to group language management for the same language the user
                // was editing.
                actionParams.Add("LanguageId",Model.CurrentLanguage.Value.Id.Value);
                WriteRedirectToAction(writer, "Core", "GroupLanguageManagement", "Index",actionParams, false);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Turns a full sentence code into the text shown in the grid by stripping the group code
        /// and one separator character. With group "Core" and text "Core.Title", index is 5. Since
        /// 5 &lt; 9, the result is "Title". Text equal to the group code, ignoring case, is kept
        /// whole. Text too short for anything to remain after the index is also kept whole. The
        /// prefix itself is not checked against the group code. Input that is not a string node, or
        /// has no value, yields null.
        /// </summary>
        protected override IValueWrapper<string> HandleSentenceCode(object arg0)
        {
            IValueWrapper<string> ret = null;
            if (arg0 != null && arg0 is PrimitiveValueNodeBase<string>)
            {
                PrimitiveValueNodeBase<string> val = (PrimitiveValueNodeBase<string>)arg0;
                if (val.HasValue)
                {
                    String text = val.Value;
                    if (text.Equals(Model.CurrentGroup.Value.Code.Value, StringComparison.InvariantCultureIgnoreCase))
                    {
                        ret = new StringValueWrapper(text);
                    }
                    else
                    {
                        int index = Model.CurrentGroup.Value.Code.Value.Length + 1;
                        if (index < text.Length - 1)
                        {
                            ret = new StringValueWrapper(text.Substring(index));
                        }
                        else
                        {
                            ret = new StringValueWrapper(text);
                        }
                    }
                }
            }
            return ret;
        }
    }
}
